/*
 * Returns a read-only ResponseItem typed as object, so callers cast it to the interface they
 * expect. If the COM object does not support that interface, the cast throws InvalidCastException.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("341890E2-AFF6-5089-9357-C288AA3F4AC4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAgentDetailsResponse
    {
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
