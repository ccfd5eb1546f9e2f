/*
 * Wraps a creatable COM upgrade manager for environment properties, with each member forwarded by
 * the runtime to the native object named by the class Guid. It shares with
 * CUCM4AutoUpgradeMgrClass the upgrade steps and their DispIds, event raising and processing,
 * life-cycle methods and error properties. It adds lookup of an environment property and the
 * loading and saving of a CUCM version. It has none of the retry, state, request-executor or
 * related-manager properties of that class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// The Guid is the class ID used when the class is constructed with new. Interop callers work
    /// through the listed interfaces because no class interface is generated.
    /// </summary>
    [Guid("C9F203AA-267A-4544-B830-42C7C935AB71")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CUCM4EnvPropsUpgMgrClass : ICUCMEnvPropsUpgMgr, CUCM4EnvPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// Each upgrade-step DispId from 208 to 228 equals the one on the same-named method in
        /// CUCM4AutoUpgradeMgrClass. Late-bound callers can therefore use either class with the
        /// same dispatch numbers.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PreUpgradeActions();

        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PostUpgradeActions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern ReturnCodes StartUpgrade();

        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SaveUpgradeState();

        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();

        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();

        /// <summary>
        /// CompletionState is passed by reference in both directions, so an assigned value goes in
        /// and the native side can write a new one back.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetCompletionStates([In][Out] ref int CompletionState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern ReturnCodes ValidateUpgrade();

        /// <summary>
        /// The owned manager is marshaled as an interface pointer to its COM object.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In][MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern ReturnCodes LoadUpgradeData();

        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeActions();

        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();

        /// <summary>
        /// Two BStr keys go in. The property comes back as an EnvironmentProperty interface through
        /// one out parameter, and a count through another. Both are written by the native side, and
        /// the call's status is the ReturnCodes result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern ReturnCodes LoadEnvironmentProperty([In][MarshalAs(UnmanagedType.BStr)] string PropertyUnique, [In][MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.Interface)] out EnvironmentProperty EnvironmentProperty, out int PropertyCount);

        /// <summary>
        /// LoadCurrentCUCMVersion and SaveCUCMVersion use DispIds in a 4xx block apart from the
        /// shared upgrade steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        public virtual extern ReturnCodes LoadCurrentCUCMVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        public virtual extern ReturnCodes SaveCUCMVersion();

        /// <summary>
        /// Life-cycle and ToStr members, without DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();

        /// <summary>
        /// Raise methods with Sender marshaled as IUnknown and typed event codes, matching the
        /// Process methods that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);

        /// <summary>
        /// This explicit member answers ProcessSystemEvent calls through an
        /// IUpgMgrsCollEvtProcessor reference. The public virtual one above handles other callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError is writable; ErrorCode and ErrorString are read-only.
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
        /// Exposed as a uint, as in the other wrappers.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
