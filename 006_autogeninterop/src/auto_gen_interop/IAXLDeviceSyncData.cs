/*
 * Carries the inputs and results of a device sync. The inputs are a read-write AXLConnectionData
 * and a read-write ReActivateSource flag. The results are two read-only HuntDeviceDetailsResponse
 * collections, NewDevices and ExistingDevices, which callers read but cannot replace.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("DD649396-8047-53C5-A4B9-9AB6E6313C84"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLDeviceSyncData
    {
        /// <summary>
        /// This property is typed as object rather than IAXLConnectionData. It crosses COM as a
        /// VARIANT, so the compiler does not check what is stored and callers must cast it on
        /// reading.
        /// </summary>
        object AXLConnectionData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool ReActivateSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        HuntDeviceDetailsResponse NewDevices
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        HuntDeviceDetailsResponse ExistingDevices
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
