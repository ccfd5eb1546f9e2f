/*
 * Lets new AXLDeviceSyncData() create an AXLDeviceSyncDataClass object through COM and use it as
 * IAXLDeviceSyncData.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("DD649396-8047-53C5-A4B9-9AB6E6313C84")]
    [CoClass(typeof(AXLDeviceSyncDataClass))]
    [ComImport]
    public interface AXLDeviceSyncData : IAXLDeviceSyncData
    {
    }

}
