/*
 * Declares the managed face of a COM coclass. Because the class carries ComImport and a Guid, new
 * asks COM for the object registered under that CLSID. The runtime then routes every extern member
 * to the matching interface slot on that native object. No state is held on the managed side:
 * LastError, the source flags and the sub-managers all live in the COM object. Most operations
 * report their outcome as a ReturnCodes value, so callers check it and then read LastError,
 * ErrorCode or ErrorString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// ClassInterfaceType.None exposes no extra class interface, so COM clients reach the members
    /// only through the interfaces in the base list. FCanCreate marks the coclass as creatable,
    /// which is what lets new be used on this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("98B74663-5E19-4391-B1EA-4F9C5275E171")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CUCM6ExtSrcUpgradeMgrClass : ICUCMExtSourceUpgradeMgr, CUCM6ExtSrcUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// The DispId fixes the number a late-bound IDispatch caller uses for this member. It has
        /// to stay equal to the number in the COM type library, or late-bound calls reach a
        /// different method.
        /// </summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();

        /// <summary>
        /// Instance is marshaled as a COM interface pointer and wrapped as UpgradeMgr on return;
        /// use it only after checking the ReturnCodes result. The other Create...UpgMgr methods
        /// follow the same pattern, each with its own DispId.
        /// </summary>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcPropsUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);

        /// <summary>
        /// Sender crosses as a bare IUnknown, so any COM-visible object can be passed. The event
        /// type and the integer code are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);
        /// <summary>
        /// Has the same signature as the public ProcessSystemEvent but is bound explicitly to
        /// IUpgMgrsCollEvtProcessor. A call made through that interface lands here, while a call on
        /// the class reference lands on the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();

        [DispId(316)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadLDAPPluginStatus();

        /// <summary>
        /// UpgradeState is a plain int passed by value. Nothing on the managed side checks its
        /// range; the COM object gives the numbers their meaning.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcRuleItemsUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);

        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PostUpgradeActions();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateEnvPropsUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);

        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();

        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();

        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcMappingUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);

        /// <summary>
        /// The manager is passed in as a COM interface pointer. An UpgradeMgr returned by one of
        /// the Create...UpgMgr methods therefore has the right type to be handed straight back
        /// here.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([MarshalAs(UnmanagedType.Interface), In] UpgradeMgr UpgradeMgr);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeCheck();

        [DispId(317)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StopLDAPPluginService();

        /// <summary>
        /// FinalizeObject, ResetObject and InitializeObject are ordinary calls on the native
        /// object. They do not release this runtime wrapper, which still drops its COM reference
        /// only through Marshal.ReleaseComObject or garbage collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();

        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartUpgrade();

        /// <summary>
        /// The Raise... methods take the same IUnknown Sender as the Process... methods, so one
        /// object can both raise and receive these events through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender);

        /// <summary>
        /// CompletionState is marshaled in both directions. The caller's value goes in, and
        /// whatever the COM object writes back replaces the caller's variable after the call.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();

        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeActions();

        [DispId(318)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartLDAPPluginService();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();

        /// <summary>
        /// The marshaler converts the BSTR returned by the COM object into a managed string and
        /// frees the native buffer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToStr();

        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveUpgradeState();

        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();

        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcHeaderUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);
        /// <summary>
        /// Accessors marked InternalCall are forwarded to the COM property getter and setter.
        /// LastError is the only writable property here, so a caller can reset it, while ErrorCode
        /// and ErrorString stay read-only.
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
        /// SourceActive, ActivateSource and StartLDAPPlugin have no setters. These flags can change
        /// only through the COM object's own methods.
        /// </summary>
        public virtual extern bool SourceActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool ActivateSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool StartLDAPPlugin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ServiceStateType LDAPPluginStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns a sub-manager typed as ICUCMExtSrcPropsUpgMgr, whereas CreateExtSrcPropsUpgMgr
        /// hands out a plain UpgradeMgr. Moving between the two means a cast, which becomes a COM
        /// interface query.
        /// </summary>
        public virtual extern ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The value arrives as a 32-bit unsigned integer, and the managed side turns it into no
        /// object reference.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
