/*
 * Declares a dual COM interface with a single event-handling method, which receives the sender as
 * a raw IUnknown together with an event type and an integer code. Late-bound callers invoke it
 * through DispId 201.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3EF1614C-E088-5561-87CB-70CEECF1F2BA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUpgMgrsCollEvtProcessor
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)]
        ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

    }

}
