/*
 * Exposes a response's payload as a read-only untyped object; it has no base interface, and
 * callers must cast the item to whatever interface they expect.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("930159C6-672F-56C1-8CFE-35D8FD735D6B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFilterItemDetailsResponse
    {
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
