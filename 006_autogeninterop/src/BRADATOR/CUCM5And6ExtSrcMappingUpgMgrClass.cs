/*
 * Declares two COM-imported classes, each standing in for a COM upgrade-manager object: one works
 * on external source mappings, the other on external source properties. Constructing either with
 * new activates the COM class whose CLSID is given in its GuidAttribute. Every member is an extern
 * InternalCall with no managed body, so the runtime forwards each call to the COM object, and all
 * state lives there. The two classes share the same upgrade-lifecycle, object, error and event
 * members, and give the shared upgrade methods the same dispatch ids. Nothing on the managed side
 * enforces call order or checks state; each method returns a ReturnCodes value, and the error
 * properties are read from the same COM object.
 */
namespace BRADATOR {
    using System.Runtime.InteropServices;
    
    
    /// <remarks>
    /// The CoClass CUCM5And6ExtSrcMappingUpgMgrClass is a Class type in the library.
    /// </remarks>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6AE6064F-E97C-4688-9C32-E161B9ABA11A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CUCM5And6ExtSrcMappingUpgMgrClass : ICUCMExtSrcMappingUpgMgr, CUCM5And6ExtSrcMappingUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        
        /// <summary>
        /// Every method here is extern with MethodImplOptions.InternalCall, so the runtime routes
        /// the call to the matching slot of a COM interface this class implements. The
        /// DispIdAttribute value is the identifier a late-bound IDispatch caller uses for this
        /// member. LoadUpgradeState takes no arguments, so whatever it loads is held inside the COM
        /// object, and the caller learns the outcome only from the returned ReturnCodes value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        /// <summary>
        /// UpgradeCheck passes nothing across the boundary and returns only a ReturnCodes value.
        /// Any further result can only be seen afterwards through other members of the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        /// <summary>
        /// PreUpgradeActions uses id 211 and PostUpgradeActions uses 212. The properties class uses
        /// the same numbers, so a late-bound caller holding either object reaches the same-named
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        /// <summary>
        /// These declarations impose no order among PreUpgradeActions, StartUpgrade and
        /// PostUpgradeActions. Any sequence the upgrade needs is left to the COM object and shows
        /// up only in the returned code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        /// <summary>
        /// StartUpgrade is an ordinary blocking call from the managed side: control returns to the
        /// caller when the COM method returns, with its ReturnCodes result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes StartUpgrade();
        
        /// <summary>
        /// SaveUpgradeState (id 215) matches LoadUpgradeState (id 208) by name. Neither takes a
        /// location or data argument, so what is saved or loaded, and where, is decided entirely by
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SaveUpgradeState();
        
        /// <summary>
        /// LoadUpgradeMgrs takes no collection or argument. Anything it loads stays inside the COM
        /// object and is not returned to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        
        /// <summary>
        /// InitializeUpgradeMgr has no parameters, unlike InitializeOwnedUpgradeMgr, which is
        /// handed another upgrade manager to work on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// CompletionState is marshalled both ways. The caller's int goes in, and whatever the COM
        /// method writes replaces the caller's variable on return. For example, a local set to 0
        /// may come back holding another value. As a ref parameter it must be assigned before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetCompletionStates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        /// <summary>
        /// UpgradeState is passed in by value only. Unlike SetCompletionStates, nothing is copied
        /// back, so the caller sees the effect only through the returned ReturnCodes value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetUpgradeStates([System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        /// <summary>
        /// ValidateUpgrade uses dispatch id 224 and, like the other lifecycle calls, reports only
        /// through its ReturnCodes result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The UpgradeMgr argument is marshalled as a COM interface pointer
        /// (UnmanagedType.Interface). The COM object receives a reference to the caller's object,
        /// not a copy of its data, so later changes made through either side act on the same
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        /// <summary>
        /// LoadUpgradeData (226) and UpgradeActions (227) take no inputs. Any data they load or act
        /// on is held by the COM object between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        /// <summary>
        /// UpgradeActions is distinct from PreUpgradeActions and PostUpgradeActions and has its own
        /// id, 227. Each of the three must be invoked separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeActions();
        
        /// <summary>
        /// CheckUpgradeCriteria has id 228, the highest id shared by both classes; the members
        /// above it in this class are specific to mappings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Ids 303 to 305 belong to the mapping operations of this class. The properties class
        /// reuses 304 and 305 for LoadExtSourceProps and UpdateExtSourceProps, so a late-bound
        /// caller using a raw id gets a different operation depending on which object it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes DeleteExtSourceMappings();
        
        /// <summary>
        /// CreateExtSourceMappings takes no mapping data as input; what it creates comes from state
        /// already inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateExtSourceMappings();
        
        /// <summary>
        /// GetExtSourceMappings has no out parameter. The mappings it obtains are not handed back
        /// to the managed caller by this call; only a ReturnCodes value is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetExtSourceMappings();
        
        /// <summary>
        /// InitializeObject, Validate, FinalizeObject and ResetObject carry no DispIdAttribute in
        /// this class, so no dispatch id is declared for them here. The runtime still binds each
        /// one to its interface slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        /// <summary>
        /// Validate takes no arguments and, like UpgradeCheck, returns only a ReturnCodes value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        /// <summary>
        /// FinalizeObject is an explicit COM call and is separate from garbage-collector
        /// finalization. The runtime never calls it by itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        /// <summary>
        /// ResetObject has no parameters; whatever it resets is internal to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        /// <summary>
        /// The result is marshalled from a BSTR. The runtime turns it into a managed string and
        /// frees the native copy, so the caller gets an ordinary string and has nothing to release.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Sender is marshalled as a raw IUnknown pointer, so any object the runtime can expose to
        /// COM can be passed. SystemEventType and SystemEventCode go in by value, and nothing comes
        /// back except the ReturnCodes result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// RaiseUpgradeMgrEvent differs from RaiseSystemEvent only in carrying one
        /// UpgradeMgrEventCodes value instead of a type and an int code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// RaiseUpgradeMgrStateEvent and RaiseUpgradeMgrCompStateEvent carry only the sender. Any
        /// detail about the state has to be read from the sender or from this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Its Sender argument is marshalled as IUnknown, the same way as in the other raise
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// This public ProcessSystemEvent is bound when the method is called through a reference of
        /// this class type. A call through an IUpgMgrsCollEvtProcessor reference binds instead to
        /// the explicit implementation below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// ProcessUpgradeMgrEvent takes the same arguments as RaiseUpgradeMgrEvent, so a raise on
        /// one object can be paired with a process call on another using identical values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// ProcessUpgradeMgrStateEvt and ProcessUpgradeMgrCompStateEvt receive only the sender,
        /// mirroring the two state raise methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// The spelling ends in Evt, not Event, unlike the matching raise method. Callers must use
        /// this exact name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Explicit implementation for IUpgMgrsCollEvtProcessor, which declares a
        /// ProcessSystemEvent with the same signature. Because it is explicit it has no access
        /// modifier and is not virtual, and only a cast to that interface selects it and its own
        /// COM slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// UpgradeMgrsCollEventCodes is a separate enum from UpgradeMgrEventCodes, so collection
        /// events and single-manager events cannot be passed to each other's method without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        /// <summary>
        /// ProcessUpgMgrsCollAddEvt carries only the sender and no event code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError has both accessors, so a caller can overwrite the stored ReturnCodes value in
        /// the COM object. Each accessor is an extern call straight to the COM property.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            // The getter reads the current value from the COM object on each access; nothing is
            // cached in managed code.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the new value to the COM object, and later reads return whatever
            // that object then holds.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode is read-only and plain int, unlike LastError, which is typed as ReturnCodes.
        /// </summary>
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ErrorString is read-only and comes back as a managed string converted from the COM
        /// property value.
        /// </summary>
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a read-only unsigned 32-bit value taken from the COM object. This class
        /// only returns it and does nothing else with it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <remarks>
    /// The CoClass CUCM5And6ExtSrcPropsUpgMgrClass is a Class type in the library.
    /// </remarks>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3A5B2BAA-7FE4-4739-9C25-9CF5B6C1B395")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CUCM5And6ExtSrcPropsUpgMgrClass : ICUCMExtSrcPropsUpgMgr, CUCM5And6ExtSrcPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        
        /// <summary>
        /// This class follows the same pattern as the mapping class: every member is an extern
        /// InternalCall forwarded to the COM object whose CLSID is in this class's GuidAttribute.
        /// Ids 208 to 228 match the mapping class member for member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        /// <summary>
        /// UpgradeCheck returns only a ReturnCodes value; any other result stays inside the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        /// <summary>
        /// StartUpgrade blocks the managed caller until the COM method returns. No order relative
        /// to the pre and post actions is enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes StartUpgrade();
        
        /// <summary>
        /// SaveUpgradeState and LoadUpgradeState take no arguments, so the COM object alone decides
        /// what state is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SaveUpgradeState();
        
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// CompletionState is copied in and back out. The caller's variable must be assigned before
        /// the call and may hold a different value after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetCompletionStates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        /// <summary>
        /// UpgradeState is input only; nothing is written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetUpgradeStates([System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The UpgradeMgr argument crosses as an interface pointer, so the COM object refers to the
        /// caller's object rather than receiving a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpgradeActions();
        
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Dispatch id 302 appears only in this class; the mapping class has no member with that
        /// id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SaveExtSourceProps();
        
        /// <summary>
        /// Id 304 here means LoadExtSourceProps, but in the mapping class 304 is
        /// CreateExtSourceMappings. A late-bound caller must know which class it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes LoadExtSourceProps();
        
        /// <summary>
        /// Id 305 is likewise shared by number only: here it is UpdateExtSourceProps, in the
        /// mapping class GetExtSourceMappings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes UpdateExtSourceProps();
        
        /// <summary>
        /// SetVariableProps (407) takes no values, so the properties it sets come from state
        /// already in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes SetVariableProps();
        
        /// <summary>
        /// This is the only method in either class that takes a string argument. PropertyName is
        /// sent as a BSTR built from the managed string. PropertyData is an out parameter: the
        /// runtime converts the BSTR the COM method returns into a managed string and frees it.
        /// Because it is out, the caller's variable is always replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetPropertyData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropertyData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        /// <summary>
        /// FinalizeObject is an ordinary COM call, separate from garbage-collector finalization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        /// <summary>
        /// The BSTR result is converted to a managed string and the native copy is freed by the
        /// runtime.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Sender crosses as IUnknown; the type and code are passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Bound when called through this class type; the IUpgMgrsCollEvtProcessor version below
        /// handles calls made through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Explicit implementation reachable only through an IUpgMgrsCollEvtProcessor reference,
        /// which keeps its slot apart from the public ProcessSystemEvent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError can be both read and written on the COM object. The ReturnCodes value it holds
        /// is the same enum type the methods return.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode is a read-only int, separate from the ReturnCodes-typed LastError.
        /// </summary>
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ErrorString is read-only and is marshalled back as a managed string.
        /// </summary>
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a read-only unsigned value returned as the COM object supplies it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
