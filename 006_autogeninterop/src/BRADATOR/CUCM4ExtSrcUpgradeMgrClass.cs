/*
 * Declares two COM class wrappers with no managed logic: every member is extern with InternalCall,
 * so each call, property read and property write is forwarded to the native object created from
 * the class's Guid. Both classes implement the same interfaces for object lifetime, error
 * reporting and raising and processing events. They also use the same dispatch ids, 208 to 228,
 * for the shared upgrade steps, so code written against those interfaces can drive either class.
 * The first class adds methods that create further UpgradeMgr objects and methods for a plugin
 * service. The second adds methods that load, update and enable source details.
 */
namespace BRADATOR
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes `new` create the native object registered under that class
    /// id. FCanCreate marks the class as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach the object only through the interfaces listed. An
    /// instance is a runtime callable wrapper, and the native object stays alive until the wrapper
    /// is released or collected.
    /// </summary>
    [ComImport()]
    [Guid("864D6B62-4A48-45F3-835C-F73EAF499B73")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CUCM4ExtSrcUpgradeMgrClass : ICUCMExtSourceUpgradeMgr, CUCM4ExtSrcUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        
        /// <summary>
        /// Late-bound IDispatch callers identify this member by its DispId, so the number has to
        /// match the native type library. The second class uses the same ids 208 to 228 for the
        /// same members, so any renumbering has to be made in both classes.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes StartUpgrade();
        
        /// <summary>
        /// Takes no arguments, so whatever state is saved is held inside the native object, and the
        /// ReturnCodes value is the only direct result.
        /// </summary>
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
        /// The [In][Out] ref parameter is marshaled in both directions. The caller's current value
        /// goes to the native method, and whatever the native side writes back replaces the
        /// caller's variable. A variable holding 0 before the call may therefore hold a different
        /// value afterwards.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetCompletionStates([In()] [Out()] ref int CompletionState);
        
        /// <summary>
        /// Unlike SetCompletionStates, this parameter is passed by value and in only, so any change
        /// made on the native side is not seen by the caller.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetUpgradeStates([In()] int UpgradeState);
        
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The argument is marshaled as a COM interface pointer of type UpgradeMgr. If a managed
        /// object that is not itself a COM wrapper is passed, it is exposed to native code through
        /// a COM callable wrapper.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In()] [MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeActions();
        
        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// The out parameter receives a native interface pointer, which the runtime wraps in a new
        /// runtime callable wrapper. The caller then owns that wrapper and decides when to release
        /// it. The four create methods that follow use the same pattern.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateExtSrcRuleItemsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        
        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateExtSrcMappingUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateExtSrcPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        
        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateEnvPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        
        /// <summary>
        /// Id 307 is declared after 311. Late-bound callers depend only on the id, so the order of
        /// declaration has no effect on them.
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateExtSrcHeaderUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        
        /// <summary>
        /// The three plugin-service members at 316 to 318 take no parameters. Which service they
        /// act on, and the details of any failure, stay inside the native object; the ReturnCodes
        /// value is the only direct result.
        /// </summary>
        [DispId(316)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadLDAPPluginStatus();
        
        [DispId(317)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes StopLDAPPluginService();
        
        [DispId(318)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes StartLDAPPluginService();
        
        /// <summary>
        /// From here on, members carry no DispId attribute in this class. They implement the other
        /// interfaces listed on the class, such as object lifetime, error reporting and event
        /// handling.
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
        /// The native method returns a BSTR, which the marshaler copies into a managed string and
        /// then frees. The caller receives an ordinary string and has no native memory to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Sender is marshaled as a bare IUnknown pointer, so any COM object, or any managed object
        /// exposed through a callable wrapper, can be passed as the sender. SystemEventCode crosses
        /// the boundary as a plain 32-bit int with no enum checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// The public ProcessSystemEvent serves every listed interface that declares this
        /// signature, except IUpgMgrsCollEvtProcessor, which gets its own explicit slot below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// The explicit implementation gives IUpgMgrsCollEvtProcessor its own ProcessSystemEvent
        /// entry. It can only be reached after casting the object to that interface. A direct call
        /// on the class binds to the public method above instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError is the only property in this class with a setter. Both of its accessors are
        /// native calls, so a value written here is stored in the native object rather than in a
        /// managed field.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only. Each read is a fresh native call, and nothing is cached on the managed side.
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
        /// These three bool getters are native calls on every read, so two reads may return
        /// different values if the native state changes between them.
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
        /// <summary>
        /// The value is returned as the ServiceStateType enum. The native side can still return a
        /// number that the enum does not name, because the runtime does not check the value when it
        /// converts it.
        /// </summary>
        public virtual extern ServiceStateType LDAPPluginStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each read returns a native interface pointer wrapped as a runtime callable wrapper of
        /// type ICUCMExtSrcPropsUpgMgr.
        /// </summary>
        public virtual extern ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only 32-bit unsigned value produced by the native object on each read.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Uses the same attributes as the first class but a different class id, so `new` creates a
    /// different native object. It shares the upgrade-step members and dispatch ids 208 to 228 with
    /// the first class, and adds members 302, 303 and 306.
    /// </summary>
    [ComImport()]
    [Guid("3646B9FE-6B69-4722-8B4F-77B1B4FFEA7A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CUCM5And6ExtSrcHeaderUpgMgrClass : IExtSrcHeaderUpgMgr, CUCM5And6ExtSrcHeaderUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        
        /// <summary>
        /// Uses the same DispIds as the matching members of the first class. If an id is changed on
        /// one class, the other class needs the same change.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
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
        
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetCompletionStates([In()] [Out()] ref int CompletionState);
        
        /// <summary>
        /// The parameter is passed by value and is in only, so the native side cannot return a
        /// changed value. SetCompletionStates, by contrast, can.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetUpgradeStates([In()] int UpgradeState);
        
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In()] [MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeActions();
        
        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Takes no parameters, so the loaded details are kept in the native object and the
        /// ReturnCodes value is the only direct result. UpdateExtSourceDetails works the same way.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadExtSourceDetails();
        
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpdateExtSourceDetails();
        
        /// <summary>
        /// On a COM interface, a bool parameter is marshaled by default as VARIANT_BOOL, so true
        /// reaches native code as -1 and false as 0.
        /// </summary>
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes EnableExtSource([In()] bool SourceActive);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// As in the first class, this explicit slot is reached only through an
        /// IUpgMgrsCollEvtProcessor reference. The public ProcessSystemEvent above handles all
        /// other calls with this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError is the only property with a setter. Writes go straight to the native object.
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
        /// <summary>
        /// Read-only. The BSTR returned by the native getter is copied into a managed string on
        /// each read.
        /// </summary>
        public virtual extern string ErrorString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
