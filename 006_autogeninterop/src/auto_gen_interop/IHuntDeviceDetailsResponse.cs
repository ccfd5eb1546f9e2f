/*
 * Exposes a response's payload as a read-only IHuntDeviceDetails reference; unlike the request
 * form it has no base interfaces and no setter.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A8677EDF-C099-5615-96BF-45FC762FB428"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IHuntDeviceDetailsResponse
    {
        IHuntDeviceDetails ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
