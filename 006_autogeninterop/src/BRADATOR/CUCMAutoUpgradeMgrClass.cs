/*
 * Declares the managed face of a second COM coclass, created through its own CLSID, that shares
 * the upgrade-manager, error and event interfaces of CUCM6ExtSrcUpgradeMgrClass. The runtime
 * forwards every extern member to the native object, and nothing is stored on the managed side.
 * Beyond the shared members, it creates an external-source manager through CreateExtSrcUpgMgr. It
 * also exposes one through ExtSourceUpgradeMgr, typed as the ICUCMExtSourceUpgradeMgr interface
 * that CUCM6ExtSrcUpgradeMgrClass implements. It adds writable settings and read-only status flags
 * describing the upgrade's progress.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// The creation rules match the other coclass: ClassInterfaceType.None hides any class
    /// interface, and FCanCreate together with ComImport lets new create the object registered
    /// under this Guid.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("03904000-6D22-4542-B5DB-BB497127440B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CUCMAutoUpgradeMgrClass : ICUCMAutoUpgradeMgr, CUCMAutoUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// The DispIds shared with the other class, such as 218, 211 and 212, give a late-bound
        /// caller the same dispatch number for the same operation on either coclass.
        /// </summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);
        /// <summary>
        /// Bound explicitly to IUpgMgrsCollEvtProcessor, so calls through that interface land here
        /// rather than on the public ProcessSystemEvent with the identical signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([MarshalAs(UnmanagedType.IUnknown), In] object Sender);

        /// <summary>
        /// Returns the sub-manager as a plain UpgradeMgr through the out parameter; check the
        /// ReturnCodes value before using Instance.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcUpgMgr([MarshalAs(UnmanagedType.Interface), Out] out UpgradeMgr Instance);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();

        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PostUpgradeActions();

        /// <summary>
        /// The state goes in as a plain int by value. The UpgradeState property below also has a
        /// setter, so the value can be written either way; both paths reach the COM object, which
        /// gives the numbers their meaning.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();

        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();

        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();

        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([MarshalAs(UnmanagedType.Interface), In] UpgradeMgr UpgradeMgr);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeCheck();

        /// <summary>
        /// This is an ordinary call on the native object. Releasing this wrapper's own COM
        /// reference still takes Marshal.ReleaseComObject or garbage collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();

        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartUpgrade();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender);

        /// <summary>
        /// CompletionState is marshaled in and back out, so the caller's variable holds whatever
        /// the COM object wrote once the call returns.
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

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([MarshalAs(UnmanagedType.IUnknown), In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();

        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// buffer.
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
        /// <summary>
        /// LastError is writable, so a caller can reset it, while ErrorCode and ErrorString only
        /// read the COM object's error details.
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
        /// RetryCount, ResumeSupported and RequestExecutor all have setters, so these settings can
        /// be changed from managed code. The COM object decides when it reads them.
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
        /// The executor crosses as a COM interface. A managed object assigned here is exposed to
        /// the native side through a COM-callable wrapper for IRequestExecutor.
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
        /// <summary>
        /// Typed as ICUCMExtSourceUpgradeMgr, the interface CUCM6ExtSrcUpgradeMgrClass implements,
        /// whereas CreateExtSrcUpgMgr returns a plain UpgradeMgr. Moving between the two means a
        /// COM interface query.
        /// </summary>
        public virtual extern ICUCMExtSourceUpgradeMgr ExtSourceUpgradeMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns the collection object from the COM side; the managed wrapper keeps no copy of
        /// it.
        /// </summary>
        public virtual extern UpgradeMgrsCollection UpgradeMgrs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IsPending, IsCompleted and IsIncomplete are separate calls to the COM object, so reading
        /// all three takes three round trips. Their values can differ if the state changes between
        /// reads.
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
        /// <summary>
        /// CUCMVersion is converted from the COM string into a managed string on each read.
        /// </summary>
        public virtual extern string CUCMVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int UpgradeState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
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
