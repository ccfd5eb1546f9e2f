/*
 * Pairs each Raise method of IUpgradeMgrEvent with a Process method of the same DispId and
 * parameters; for example, 0x12d is RaiseUpgradeMgrEvent there and ProcessUpgradeMgrEvent here,
 * both taking a sender and an UpgradeMgrEventCodes value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("987B4AF4-7AC3-4568-8EFD-F43CF97A8407"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUpgradeMgrEventProcessor : ISystemEventProcessor
    {
        /// <summary>
        /// Sender arrives as a raw IUnknown object, so a handler must cast it to the interface it
        /// needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
    }
}
