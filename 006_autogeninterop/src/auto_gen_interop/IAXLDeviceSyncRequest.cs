/*
 * Declares no members, so managed code can use it only to test for, cast to or hold the COM
 * interface with this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("01FBC5D2-EE0A-5E24-9905-8B1D29A3557F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLDeviceSyncRequest
    {

    }

}
