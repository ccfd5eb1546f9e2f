/*
 * Raises upgrade manager collection events: the general system event at DispId 0xc9, the same ID
 * and parameters as on IUpgradeMgrEvent, and an event carrying an UpgradeMgrsCollEventCodes value
 * at 0x12d.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("B2744C9E-4832-4B3F-8E09-410187C464B6"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUpgradeMgrsCollectionEvent : ISystemEvent
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes RaiseUpgradeMgrsCollEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
    }
}
