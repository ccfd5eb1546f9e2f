/*
 * Raises upgrade manager events: a general system event with a type and integer code, an event
 * with an UpgradeMgrEventCodes value, and two that carry only the sender. Each method has a fixed
 * DispId, which is how late-bound callers reach it, so these IDs must match those the COM object
 * uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("C59C23D3-DE30-4783-BA2C-D58B4765576D"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUpgradeMgrEvent : ISystemEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
    }
}
