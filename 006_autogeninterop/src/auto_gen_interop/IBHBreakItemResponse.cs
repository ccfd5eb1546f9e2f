/*
 * Returns a read-only ResponseItem typed as object, so callers cast it before use. If the COM
 * object does not support the target interface, InvalidCastException is thrown.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("B02EE5F0-F5EE-55EE-AF04-8E82E51879B5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBHBreakItemResponse
    {
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
