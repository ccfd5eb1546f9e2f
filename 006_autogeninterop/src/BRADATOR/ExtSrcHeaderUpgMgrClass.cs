/*
 * Declares a managed wrapper for another creatable COM class, identified by the CLSID in its Guid
 * attribute, so `new ExtSrcHeaderUpgMgrClass()` activates the COM object. No member has a managed
 * body. Each call is forwarded to the COM object through the interface that declares it, and all
 * state, event handling and call order stay on the COM side. Several methods carry explicit
 * dispatch ids for late-bound IDispatch callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// With ClassInterfaceType.None there is no generated class interface. Code holding this object
    /// should cast to the interface that declares a member.
    /// </summary>
    [ComImport, Guid("0BFAC19B-A1E0-4A30-9064-A577AB8A37F6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExtSrcHeaderUpgMgrClass : IExtSrcHeaderUpgMgr, ExtSrcHeaderUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// DispId fixes the number an IDispatch caller uses for this member. The ids in the 208–228
        /// and 302–306 ranges must match those the COM object publishes, or late-bound calls reach
        /// another member or fail.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes LoadUpgradeState();
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes UpgradeCheck();
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes PreUpgradeActions();
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes PostUpgradeActions();
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes StartUpgrade();
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes SaveUpgradeState();
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes LoadUpgradeMgrs();
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes InitializeUpgradeMgr();
        /// <summary>
        /// CompletionState is passed by reference with In and Out. The caller's value goes to COM,
        /// and whatever COM writes back replaces the caller's variable after the call, so a
        /// variable must be passed, not a constant.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        /// <summary>
        /// By contrast, UpgradeState is passed by value, so nothing flows back through the
        /// argument.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ValidateUpgrade();
        /// <summary>
        /// The UpgradeMgr argument is marshaled as an interface pointer, so the COM side receives a
        /// reference to the caller's object, not a copy.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes LoadUpgradeData();
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes UpgradeActions();
        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CheckUpgradeCriteria();
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes LoadExtSourceDetails();
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes UpdateExtSourceDetails();
        /// <summary>
        /// SourceActive is a managed bool forwarded to COM, and the outcome comes back as a
        /// ReturnCodes value.
        /// </summary>
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes EnableExtSource([In] bool SourceActive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern public virtual string ToStr();
        /// <summary>
        /// The Raise methods take Sender as a raw IUnknown, so any COM-visible object can be named
        /// as the source. The Process methods below take the same Sender argument, and some of them
        /// also take an event type or code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Another listed interface declares ProcessSystemEvent with this same signature. This copy
        /// therefore implements IUpgMgrsCollEvtProcessor explicitly and is reached only through a
        /// cast to that interface, while the public ProcessSystemEvent above serves the other
        /// declaring interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError can be both read and written from managed code. ErrorCode and ErrorString
        /// below only have getters.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string ErrorString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The uint is passed through from the COM object and is not interpreted anywhere in this
        /// managed class.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
