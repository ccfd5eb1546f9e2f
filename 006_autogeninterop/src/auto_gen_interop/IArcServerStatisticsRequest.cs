/*
 * Declares no members, so managed code can use it only to cast to or hold the COM interface with
 * this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0E6FF4E9-7F82-5543-B341-22E8095794A0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArcServerStatisticsRequest
    {

    }

}
