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
    [Guid("0EF7911B-8469-5DF8-BA08-775DDD1DEED4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArcServerRegSettingsRequest
    {

    }

}
