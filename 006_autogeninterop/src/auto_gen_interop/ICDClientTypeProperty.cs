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
    [Guid("AE324AD9-535B-5441-971A-C46CE25ADD70"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICDClientTypeProperty
    {

    }

}
