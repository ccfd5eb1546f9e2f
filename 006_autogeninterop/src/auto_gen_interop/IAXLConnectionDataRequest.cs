/*
 * Exposes a single read-only RequestItem typed as IAXLConnectionData. Because there is no setter,
 * callers get the connection data object and change its properties, but they cannot replace the
 * object itself.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("FD31CC94-1347-50FF-97C4-AAC2C3A84A9B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLConnectionDataRequest
    {
        IAXLConnectionData RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
