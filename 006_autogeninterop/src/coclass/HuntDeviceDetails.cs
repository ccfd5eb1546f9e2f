/*
 * Lets new HuntDeviceDetails() create a HuntDeviceDetailsClass object through COM and expose it as
 * IHuntDeviceDetails.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("EFE01387-BA73-5ECC-9EEF-96C75C31D085")]
    [CoClass(typeof(HuntDeviceDetailsClass))]
    [ComImport]
    public interface HuntDeviceDetails : IHuntDeviceDetails
    {
    }

}
