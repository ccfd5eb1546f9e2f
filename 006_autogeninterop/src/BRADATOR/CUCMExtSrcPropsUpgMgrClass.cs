/*
 * Declares three COM coclasses for managed code: two upgrade managers, one for external source
 * properties and one for external source rule items, and a route partition data item. Every member
 * is an extern InternalCall stub, so the runtime forwards each call to the native object behind
 * the wrapper. No managed body, field or shared managed state exists, and all state lives in the
 * COM instance. Constructing one with new makes the runtime activate the coclass named by its Guid
 * attribute and query it for the listed interfaces. Nothing here enforces an order between the
 * load, check, upgrade and save calls, so any such order is kept, if at all, inside the native
 * object.
 */
namespace BRADATOR {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the type as implemented in COM, so the class may hold no fields or method
    /// bodies, which is why every member is extern. Construction goes through COM activation rather
    /// than a managed constructor.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("D761DF2E-C274-4475-AC34-B5B580C49FD7")]
    public class CUCMExtSrcPropsUpgMgrClass : ICUCMExtSrcPropsUpgMgr, CUCMExtSrcPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        
        /// <summary>
        /// With no body and InternalCall, the runtime routes the call to the native implementation.
        /// DispId 208 is the id that late-bound callers use through IDispatch, so changing it
        /// breaks callers that invoke by id. The ReturnCodes result is the status reported by the
        /// native object, and a failing HRESULT is raised as a COMException instead of being
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        /// <summary>
        /// Takes no input and has no out parameters, so the ReturnCodes value is the only result
        /// that crosses the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        /// <summary>
        /// Ids 208 through 228 in this class equal those of the same-named methods in
        /// CUCMExtSrcRuleItemsUpgMgrClass below. A caller that invokes by id can use the same
        /// numbers on either manager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        /// <summary>
        /// Like the other parameterless upgrade steps, this passes nothing in and returns only a
        /// status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        /// <summary>
        /// Id 213 is followed by 215 on SaveUpgradeState, and ids here must stay as declared to
        /// match the type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern ReturnCodes StartUpgrade();
        
        /// <summary>
        /// Returns only a status. Anything it writes stays inside the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        
        /// <summary>
        /// Takes no arguments, so whichever managers it loads are chosen by the native object's own
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        
        /// <summary>
        /// Paired with InitializeOwnedUpgradeMgr below, which instead takes the manager to set up
        /// as an argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// In plus Out on a ref int copies the caller's value to the native side and copies the
        /// native value back after the call. C# requires the variable to be assigned first, and
        /// afterwards it may hold a different number. For example, a caller passing 0 must read the
        /// variable again rather than assume it is still 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern ReturnCodes SetCompletionStates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        /// <summary>
        /// Passed by value and marked In only, so the int goes to the native side and nothing comes
        /// back but the status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern ReturnCodes SetUpgradeStates([System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        /// <summary>
        /// Returns a status only. No validation detail comes back through parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// UnmanagedType.Interface marshals the argument as the native UpgradeMgr interface
        /// pointer. Passing another wrapper from this namespace hands over its underlying native
        /// object, and passing null sends a null pointer whose handling is left to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        /// <summary>
        /// Id 226 is the late-bound entry for this call in both manager classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        /// <summary>
        /// Takes no input, so the actions it performs depend entirely on state already loaded into
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern ReturnCodes UpgradeActions();
        
        /// <summary>
        /// The criteria outcome is carried only by the ReturnCodes value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Ids in the 300 range differ between the two managers: this class uses 302, 304 and 305,
        /// while the rule items manager uses 303, 304 and 402.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern ReturnCodes SaveExtSourceProps();
        
        /// <summary>
        /// Shares id 304 with LoadExtSrcRuleItems in the other manager. That causes no clash
        /// because dispatch ids are resolved per object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern ReturnCodes LoadExtSourceProps();
        
        /// <summary>
        /// Id 305 belongs only to this class. The rule items manager's update method uses 402.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern ReturnCodes UpdateExtSourceProps();
        
        /// <summary>
        /// Same name as the rule items manager's SetVariableProps but a different id, 407 here and
        /// 406 there. A late-bound caller must use the id for the class it actually holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        public virtual extern ReturnCodes SetVariableProps();
        
        /// <summary>
        /// The name goes in as a BSTR. For the out string, the native side allocates a BSTR, and
        /// the marshaler converts it to a managed string and frees the native copy. Because the
        /// parameter is out, the caller's variable need not be initialized and any previous value
        /// is not sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        public virtual extern ReturnCodes GetPropertyData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropertyData);
        
        /// <summary>
        /// The base object members from here on carry no DispId attribute in this class, unlike the
        /// manager methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        /// <summary>
        /// Returns a status code, and a failing HRESULT is raised as an exception rather than
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        /// <summary>
        /// Forwards to the native object like the other base members. No managed cleanup happens
        /// here, and releasing the wrapper is separate from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        /// <summary>
        /// Acts on the native instance only. Managed references to this wrapper stay valid after
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed. Because
        /// this is ToStr and not an override of object.ToString, calling ToString on the wrapper
        /// does not reach this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Sender is marshaled as a plain IUnknown pointer, so any COM-reachable object can be
        /// passed, and a managed object goes through a COM-callable wrapper. SystemEventCode is a
        /// raw int rather than an enum, so any value passes through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// The event code is the UpgradeMgrEventCodes enum, passed by value as its underlying
        /// integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Takes only the sender. The state to report is not passed, so it comes from the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Same shape as RaiseUpgradeMgrStateEvent, with the sender as the only argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// This public method is what a call on the class type binds to. A call through
        /// IUpgMgrsCollEvtProcessor goes to the explicit implementation further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// The receiving counterpart of RaiseUpgradeMgrEvent, with the same sender and event-code
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Counterpart of RaiseUpgradeMgrStateEvent, taking only the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Counterpart of RaiseUpgradeMgrCompStateEvent, taking only the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// An explicit implementation is reachable only through an IUpgMgrsCollEvtProcessor
        /// reference, which gives that interface its own entry even though the signature matches
        /// the public ProcessSystemEvent. Code that needs this path must cast to the interface
        /// first, because a call on the class type binds to the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// The collection event code is the UpgradeMgrsCollEventCodes enum, separate from the
        /// manager event codes used above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        /// <summary>
        /// Takes only the sender, so the added item is not passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Unlike ErrorCode and ErrorString, this has a setter, so managed code can overwrite the
        /// status value held by the native object.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            // MethodImpl is placed on each accessor because the accessors are the actual extern
            // methods and the property itself cannot carry it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only and typed as a plain int, separate from the ReturnCodes enum used by
        /// LastError.
        /// </summary>
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only. Each read returns a BSTR that is converted to a new managed string.
        /// </summary>
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Exposed as a read-only 32-bit unsigned value whose meaning is defined by the native
        /// object. Nothing in this class converts or checks it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Second coclass, with the same attribute set as the first and its own CLSID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("9F747EDD-9719-42A9-A9FA-58AA84175BF6")]
    public class CUCMExtSrcRuleItemsUpgMgrClass : ICUCMExtSrcRuleItemsUpgMgr, CUCMExtSrcRuleItemsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        
        /// <summary>
        /// Same id 208 as in the properties manager. Ids 208 to 228 match across both classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern ReturnCodes StartUpgrade();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// Same In and Out ref contract as in the properties manager: the variable must be assigned
        /// before the call and may hold a new value afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern ReturnCodes SetCompletionStates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern ReturnCodes SetUpgradeStates([System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The argument is marshaled as an UpgradeMgr interface pointer, so null reaches the native
        /// side as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern ReturnCodes UpgradeActions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Uses id 303, while the properties manager's save method uses 302.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern ReturnCodes SaveExtSrcRuleItems();
        
        /// <summary>
        /// Id 304 also appears on LoadExtSourceProps in the other class, which is allowed because
        /// ids are looked up per object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern ReturnCodes LoadExtSrcRuleItems();
        
        /// <summary>
        /// Uses id 402, while the properties manager's update method uses 305.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        public virtual extern ReturnCodes UpdateExtSrcRuleItems();
        
        /// <summary>
        /// The rule item is passed as an ExtSourceRuleItem interface pointer. The value to set is
        /// not a separate parameter, so it is taken from the item itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        public virtual extern ReturnCodes SetRuleItemPropertyValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ExtSourceRuleItem ExtSrcRuleItem);
        
        /// <summary>
        /// Id 406 here but 407 on the properties manager's method of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        public virtual extern ReturnCodes SetVariableProps();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        /// <summary>
        /// Like the other ToStr, the result is a BSTR converted to a managed string, and
        /// object.ToString does not call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Same explicit implementation as in the properties manager. Cast to
        /// IUpgMgrsCollEvtProcessor to reach it, because a class-typed call goes to the public
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] SystemEventTypes SystemEventType, [System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [System.Runtime.InteropServices.InAttribute()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Readable and writable, so managed code can overwrite the status held by the native
        /// object.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// An int property with both accessors. This class adds the members from here on, which the
        /// properties manager does not expose.
        /// </summary>
        public virtual extern int RetryCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A managed bool marshals by default as a COM VARIANT_BOOL across this interface, so true
        /// and false map to that type's values.
        /// </summary>
        public virtual extern bool PersistedState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A bool with both accessors, marshaled the same way as PersistedState.
        /// </summary>
        public virtual extern bool RetriesByLeaf
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The getter returns a wrapper around the native object's executor. The setter hands an
        /// interface pointer to the native object, which may keep its own reference. A managed
        /// implementation of IRequestExecutor is exposed to it through a COM-callable wrapper.
        /// </summary>
        public virtual extern IRequestExecutor RequestExecutor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A string property marshaled as a BSTR by default. Setting it sends a copy, and reading
        /// it returns a new managed string.
        /// </summary>
        public virtual extern string SourceUniqueRef
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Same string marshaling as SourceUniqueRef, and the value is stored in the native object.
        /// </summary>
        public virtual extern string DirectoryPlatform
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Third coclass, with its own CLSID but the same creation and class-interface settings.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("C43C9CD3-7206-493B-8EF4-4A5993C6DD56")]
    public class CUCMRoutePartitionClass : ICUCMRoutePartition, CUCMRoutePartition, IBaseAutoObject, IDataItem {
        
        /// <summary>
        /// Base object member, forwarded to the native instance like in the manager classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        
        /// <summary>
        /// Returns a status. A failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        
        /// <summary>
        /// Forwards to the native object only. Releasing the wrapper is separate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        
        /// <summary>
        /// Acts on the native instance. The wrapper reference stays usable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        
        /// <summary>
        /// Returns a new managed string converted from the native BSTR, and object.ToString does
        /// not call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Source is a raw uint whose interpretation is selected by SourceType on the native side.
        /// No managed check is made, so any value is passed through as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([System.Runtime.InteropServices.InAttribute()] uint Source, [System.Runtime.InteropServices.InAttribute()] DataSourceTypes SourceType);
        
        /// <summary>
        /// Mirror of CopyFrom: the destination is a uint interpreted according to DestinationType
        /// by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([System.Runtime.InteropServices.InAttribute()] uint Destination, [System.Runtime.InteropServices.InAttribute()] DataSourceTypes DestinationType);
        
        /// <summary>
        /// Same BSTR pattern as GetPropertyData: the name is sent in, and the out value is
        /// allocated natively, converted, then freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropValue);
        
        /// <summary>
        /// The outcome comes back as a ReturnCodes value rather than an ordering int, so it does
        /// not plug into IComparable or sorting. IgnoreUnique is a bool passed through to the
        /// native comparison.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([System.Runtime.InteropServices.InAttribute()] uint Item, [System.Runtime.InteropServices.InAttribute()] DataSourceTypes ItemType, [System.Runtime.InteropServices.InAttribute()] bool IgnoreUnique);
        
        /// <summary>
        /// The new instance comes back as an out uint, the same type that CopyFrom, CopyTo and
        /// CompareTo accept, and the caller's variable need not be initialized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([System.Runtime.InteropServices.InAttribute()] DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// Readable and writable, like LastError on the manager classes.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A read-only uint kept separate from NativeObject below. Both are values defined by the
        /// native object.
        /// </summary>
        public virtual extern uint APIObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only 32-bit unsigned value, not converted or checked here.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A string with both accessors, marshaled as a BSTR each way.
        /// </summary>
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read and written as a string marshaled as a BSTR. Its format is whatever the native
        /// object stores.
        /// </summary>
        public virtual extern string PKID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
