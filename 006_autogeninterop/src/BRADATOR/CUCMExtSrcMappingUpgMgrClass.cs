/*
 * Lets managed code create and drive a second COM class with the same upgrade, event and error
 * members as the header class, plus three calls for getting, creating and deleting mappings. Every
 * member is extern, so the runtime forwards each call to the native object registered under this
 * class's GUID. No ordering between the mapping calls and the upgrade steps is enforced here.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// new activates the COM class with this CLSID, because of ComImport and FCanCreate. With no
    /// class interface, COM clients reach members only through the listed interfaces, where
    /// ICUCMExtSrcMappingUpgMgr carries the mapping calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("078E2E8A-6771-45FB-99E6-EDF8FD21AF50"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CUCMExtSrcMappingUpgMgrClass : ICUCMExtSrcMappingUpgMgr, CUCMExtSrcMappingUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// Each DispId must match the native type library, because late-bound IDispatch callers
        /// select members by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(213)]
        public virtual extern ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        /// <summary>
        /// The event methods take Sender as a bare IUnknown, so the native side must query it for
        /// any richer interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// The three mapping calls take no arguments and return only a ReturnCodes value. Whatever
        /// mappings they read or change stay inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(305)]
        public virtual extern ReturnCodes GetExtSourceMappings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        /// <summary>
        /// This explicit implementation binds to the IUpgMgrsCollEvtProcessor slot, while the
        /// public ProcessSystemEvent with the same signature serves the other interfaces declaring
        /// it. Both must stay for every slot to be filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes BRADATOR.IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        /// <summary>
        /// DispId 303 is also used on the header class for a different call. That does not clash,
        /// since each number is only meaningful within its own dispatch interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(303)]
        public virtual extern ReturnCodes DeleteExtSourceMappings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// The argument is marshaled as the UpgradeMgr interface, not as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [DispId(304), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSourceMappings();
        [DispId(227), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// The caller's CompletionState is sent in, and the native side's written value replaces it
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(221)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        /// <summary>
        /// The returned BSTR is copied into a managed string and the native copy is freed by the
        /// marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToStr();
        /// <summary>
        /// The upgrade state is passed by value, so nothing but the ReturnCodes result comes back.
        /// </summary>
        [DispId(223), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [DispId(218), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        /// <summary>
        /// LastError can be read and set. Both accessors call into native code, so a set changes
        /// the native object's state.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode and ErrorString are read-only and have no backing field, so each read fetches
        /// the current value from the native object.
        /// </summary>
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
        /// NativeObject is read-only, and each read returns whatever the native object reports at
        /// that moment.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
