/*
 * Combines the IRequest and IEnumerator contracts with a read-only RequestItem typed as
 * IHuntDeviceDetails, so callers get the request payload without casting from object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7DE15E4D-FC9A-51BF-A223-65564ACFE9B9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IHuntDeviceDetailsRequest : IRequest, IEnumerator
    {
        IHuntDeviceDetails RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
