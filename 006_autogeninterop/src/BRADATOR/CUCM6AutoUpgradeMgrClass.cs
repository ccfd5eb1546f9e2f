/*
 * Exposes a creatable COM class to managed code. The ComImport and Guid attributes tie this class
 * to a registered COM class id, so constructing it with new asks COM for an instance, and every
 * call below runs inside that native object. Each member is extern with InternalCall, so there is
 * no managed body and the runtime forwards each call through the COM interface that declares it.
 * ClassInterfaceType.None exposes no extra class interface, so callers reach members through the
 * seven listed interfaces. Methods report outcomes as ReturnCodes values, and the object also
 * carries LastError, ErrorCode and ErrorString properties.
 */
namespace BRADATOR
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must stay equal to the registered class id; if no class is registered under it,
    /// constructing the object fails with a COMException instead of returning an instance.
    /// </summary>
    [ComImport, Guid("F68D982E-6A90-4537-93BB-3D4DCE90B480"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CUCM6AutoUpgradeMgrClass : ICUCMAutoUpgradeMgr, CUCM6AutoUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// DispId values are the member ids that late-bound IDispatch callers use, and they must
        /// match the native type's ids or such calls reach the wrong member or none. The numbers
        /// are neither consecutive nor sorted, so keep each id with its own method when editing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        /// <summary>
        /// The argument crosses as an interface pointer for UpgradeMgr (MarshalAs Interface), not
        /// as a plain managed reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern ReturnCodes PreUpgradeActions();
        /// <summary>
        /// [In, Out] ref makes the int travel both ways: the caller's value goes in, and whatever
        /// the native side writes replaces it on return. For example, a variable holding 0 before
        /// the call may hold another value afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        /// <summary>
        /// Unlike SetCompletionStates, the state here is passed in only, so nothing but the return
        /// code comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        /// <summary>
        /// Native code writes Instance, and it arrives wrapped as an UpgradeMgr interface. The
        /// returned code is the only signal of whether the call succeeded, so read it before using
        /// Instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        public virtual extern ReturnCodes CreateExtSrcUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        /// <summary>
        /// Members from here on have no DispId attribute. They implement the other interfaces
        /// listed on the class, so their signatures must match those interface declarations
        /// exactly, or the class will not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The native BSTR result is converted into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// Sender crosses as a raw IUnknown pointer, so any COM-visible object can be passed, while
        /// the event type and code go by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// ProcessSystemEvent appears twice with the same signature. This explicit implementation
        /// binds only to IUpgMgrsCollEvtProcessor, so calls made through that interface land here,
        /// while calls through the class or another declaring interface use the public one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Both accessors run in native code, so a value set here replaces the stored ReturnCodes
        /// value held by the COM object.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode and ErrorString are read-only and have no managed setter, so only native code
        /// changes them.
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
        /// No range is enforced on the managed side. Any int, including zero or a negative value,
        /// is passed to native code, which decides what it accepts.
        /// </summary>
        public virtual extern int RetryCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool ResumeSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Setting this property passes an interface reference into the native object, so the
        /// object it refers to is then reachable from native code.
        /// </summary>
        public virtual extern IRequestExecutor RequestExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool UpgradeRequired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ICUCMExtSourceUpgradeMgr ExtSourceUpgradeMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern UpgradeMgrsCollection UpgradeMgrs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IsPending, IsCompleted and IsIncomplete are separate read-only native calls, and nothing
        /// in this class keeps them mutually exclusive.
        /// </summary>
        public virtual extern bool IsPending
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool IsCompleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool IsIncomplete
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string CUCMVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// UpgradeState is readable and writable as a plain int, with no managed check on the value
        /// written.
        /// </summary>
        public virtual extern int UpgradeState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The value is exposed as a 32-bit unsigned integer; this class gives it no further
        /// meaning.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
