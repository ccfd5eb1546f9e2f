/*
 * Declares two COM-imported classes whose members have no managed bodies. Every method and
 * property accessor is extern with InternalCall, so the runtime forwards each call to the native
 * COM object behind the class instance. Constructing either class with new makes the runtime
 * create that native object from the class GUID. Each method then hands back the native result as
 * a ReturnCodes value, with arguments marshalled as their attributes state: BSTR strings, IUnknown
 * or interface pointers, by-value or in/out integers. Both classes declare the same lifecycle,
 * state, event and error members and differ only in their source-specific methods.
 */
namespace BRADATOR
{
    /// <summary>
    /// The GUID is the class identifier the runtime passes to COM when new is used. If no class
    /// with that identifier is registered on the machine, construction throws a COMException and no
    /// instance exists. TypeLibType 2 marks the class as creatable, and ClassInterface 0 (None)
    /// adds no class interface for COM callers. Members are therefore reached natively through the
    /// interfaces listed below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("047EBE8A-DD2C-486E-94DD-EF463045BF0F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class CUCM4ExtSrcHeaderUpgMgrClass :
        BRADATOR.IExtSrcHeaderUpgMgr,
        BRADATOR.CUCM4ExtSrcHeaderUpgMgr,
        BRADATOR.IBaseAutoObject,
        BRADATOR.IAPIError,
        BRADATOR.IUpgradeMgrEvent,
        BRADATOR.IUpgradeMgrEventProcessor,
        BRADATOR.IUpgMgrsCollEvtProcessor
    {
        
        /// <summary>
        /// Like every member here, the body is in the native object. A failing HRESULT from the
        /// call surfaces as a COMException instead of a return value, and a successful call returns
        /// the native ReturnCodes value. DispId 208 is this member's dispatch identifier; it must
        /// keep matching the native definition, or late-bound callers reach a different member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeState();
        
        /// <summary>
        /// The dispatch identifiers in this class are not contiguous (208, then 210, 211 and so
        /// on). They are fixed identifiers, not positions, so a gap is not a slot to renumber into.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern BRADATOR.ReturnCodes UpgradeCheck();
        
        /// <summary>
        /// Parameterless, so it is forwarded as is. These declarations impose no call order among
        /// the lifecycle methods; any required order is enforced only by the native object,
        /// reported through the returned code or an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern BRADATOR.ReturnCodes PreUpgradeActions();
        
        /// <summary>
        /// Parameterless and forwarded unchanged. Check the returned code: a non-failing HRESULT
        /// can still carry a ReturnCodes value other than success.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern BRADATOR.ReturnCodes PostUpgradeActions();
        
        /// <summary>
        /// Dispatch identifier 213 is fixed for this member. Moving or renaming the declaration
        /// does not change what late-bound callers invoke; changing the number does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern BRADATOR.ReturnCodes StartUpgrade();
        
        /// <summary>
        /// Forwarded with no arguments. Any state it acts on lives in the native object, not in
        /// fields of this class, which declares none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern BRADATOR.ReturnCodes SaveUpgradeState();
        
        /// <summary>
        /// Parameterless native call; its outcome is known only through the returned ReturnCodes
        /// value and, after a failure, the error members at the end of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeMgrs();
        
        /// <summary>
        /// Dispatch identifier 218 follows 217 directly, while 219 and 220 are absent from this
        /// class. The numbering must not be compacted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern BRADATOR.ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// The integer is marked both In and Out and passed by ref. Its current value is copied to
        /// the native side, and whatever the native code leaves there is copied back into the
        /// caller's variable after the call. For example, a caller passing a variable holding 0 may
        /// read back a different number afterwards, so the argument must be a writable variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern BRADATOR.ReturnCodes SetCompletionStates(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        /// <summary>
        /// The state integer travels in one direction only: the native code receives a copy, and
        /// nothing but the ReturnCodes result comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern BRADATOR.ReturnCodes SetUpgradeStates(
                        [global::System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        /// <summary>
        /// Parameterless; dispatch identifier 224 sits between the two integer-taking state methods
        /// above and the interface-taking method below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern BRADATOR.ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// MarshalAs Interface passes the argument as a pointer to the UpgradeMgr interface itself,
        /// not as IUnknown or IDispatch. A managed object passed here must implement that interface
        /// so the runtime can supply it; null is passed as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern BRADATOR.ReturnCodes InitializeOwnedUpgradeMgr(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.UpgradeMgr UpgradeMgr);
        
        /// <summary>
        /// Forwarded without arguments; dispatch identifier 226.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeData();
        
        /// <summary>
        /// Parameterless native call. Like the other methods, it returns the native ReturnCodes
        /// value and throws only when the underlying HRESULT reports failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern BRADATOR.ReturnCodes UpgradeActions();
        
        /// <summary>
        /// Dispatch identifier 228 is the last of the shared block. The source-specific methods
        /// below jump to the 300 range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern BRADATOR.ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// First of this class's own methods, at dispatch identifier 302. The mapping class further
        /// down uses 303 to 305 for different methods; dispatch identifiers are scoped per
        /// interface, so the overlap is not a clash.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern BRADATOR.ReturnCodes LoadExtSourceDetails();
        
        /// <summary>
        /// Parameterless; dispatch identifier 303 in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern BRADATOR.ReturnCodes UpdateExtSourceDetails();
        
        /// <summary>
        /// In a COM call a bool parameter is marshalled by default as VARIANT_BOOL, so true reaches
        /// the native side as -1 and false as 0, not as a one-byte value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern BRADATOR.ReturnCodes EnableExtSource(
                        [global::System.Runtime.InteropServices.InAttribute()] bool SourceActive);

        /// <summary>
        /// From here on the members carry no DispId attribute. Calls through the class are still
        /// routed to the native object through the interfaces the class lists.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        /// <summary>
        /// Parameterless native call returning a ReturnCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        /// <summary>
        /// Forwarded unchanged. This class holds no managed state, so nothing on the managed side
        /// is released or reset by calling it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        /// <summary>
        /// Parameterless native call; any reset affects only native state, since the class declares
        /// no fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The native BSTR return is copied into a managed string and the marshaller frees the
        /// native copy. A null BSTR arrives as null, so callers must not assume a non-null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();

        /// <summary>
        /// Sender is marshalled as a plain IUnknown pointer, so any COM-visible object, or null,
        /// can be passed. The event type and the integer code are copied by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// Takes the sender as IUnknown and an event code from UpgradeMgrEventCodes. The enum
        /// travels as its underlying integer, so a value not defined in the enum still reaches the
        /// native side unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Only the sender is passed. The state the event refers to is not an argument and must
        /// already be held by the native objects involved.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrStateEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Same shape as the state event above: a single IUnknown sender and a ReturnCodes result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrCompStateEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// This public method implicitly implements ProcessSystemEvent for every listed interface
        /// that declares this signature, except IUpgMgrsCollEvtProcessor. That one has its own
        /// explicit declaration below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// Sender goes as IUnknown and the event code as its integer value, with the same parameter
        /// shape as the raise method above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Single-argument handler taking the sender as an IUnknown pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrStateEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Single-argument handler, marshalled the same way as the state handler above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrCompStateEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Explicit implementation, reachable only through an IUpgMgrsCollEvtProcessor reference. A
        /// call made through that interface goes to that interface's method on the native object,
        /// not to the public ProcessSystemEvent above. Removing it would let C# bind the interface
        /// to the public method instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern BRADATOR.ReturnCodes BRADATOR.IUpgMgrsCollEvtProcessor.ProcessSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);

        /// <summary>
        /// Sender goes as IUnknown and the code comes from UpgradeMgrsCollEventCodes, a different
        /// enum from the one the upgrade-manager events use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgMgrsCollEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        /// <summary>
        /// Single IUnknown argument; the last method before the error properties.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgMgrsCollAddEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Both accessors go to the native object. Unlike the read-only error members below, this
        /// one can be assigned, so a caller can overwrite the stored code.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            // The getter reads the value the native object currently holds; nothing is cached on
            // the managed side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter writes through to the native object, so later reads return the assigned
            // ReturnCodes value until the native code changes it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only integer error code held by the native object; there is no setter to clear it.
        /// </summary>
        public virtual extern int ErrorCode
        {
            // Each read is a native call, so reading it twice can give different results if a
            // native call ran in between.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only text from the native object. As a string in a COM call it crosses as a BSTR,
        /// so a null value arrives as null.
        /// </summary>
        public virtual extern string ErrorString
        {
            // Getter only; the string is copied to a managed string on each read.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only and typed as uint, so it ranges from 0 to 4294967295. Storing it in an int
        /// turns values above 2147483647 into negative numbers.
        /// </summary>
        public virtual extern uint NativeObject
        {
            // Getter only; each read goes to the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}

namespace BRADATOR
{
    /// <summary>
    /// Follows the same creation rules as the class above, with its own class GUID. It declares the
    /// same shared lifecycle, state, event and error members. In place of the external-source
    /// detail methods, it has three mapping methods at dispatch identifiers 303 to 305.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("79F8D39D-B4C7-4BFB-90EE-393BD05A7130")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class CUCM4ExtSrcMappingUpgMgrClass : 
        BRADATOR.ICUCMExtSrcMappingUpgMgr, 
        BRADATOR.CUCM4ExtSrcMappingUpgMgr,
        BRADATOR.IBaseAutoObject,
        BRADATOR.IAPIError,
        BRADATOR.IUpgradeMgrEvent,
        BRADATOR.IUpgradeMgrEventProcessor,
        BRADATOR.IUpgMgrsCollEvtProcessor
    {
        
        /// <summary>
        /// Same dispatch identifier and forwarding as in the header class. A failing HRESULT throws
        /// a COMException, and success returns the native ReturnCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeState();
        
        /// <summary>
        /// Dispatch identifier 210, again following a gap at 209; the numbers are fixed and must
        /// match the native definition.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern BRADATOR.ReturnCodes UpgradeCheck();
        
        /// <summary>
        /// Parameterless and forwarded as is; any required order among these calls is enforced only
        /// on the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern BRADATOR.ReturnCodes PreUpgradeActions();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 212.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern BRADATOR.ReturnCodes PostUpgradeActions();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 213.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern BRADATOR.ReturnCodes StartUpgrade();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 215, after a gap at 214.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern BRADATOR.ReturnCodes SaveUpgradeState();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 217, after a gap at 216.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeMgrs();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 218.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern BRADATOR.ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// In/out by reference, as in the header class: the caller's integer is sent to the native
        /// code and overwritten with whatever value the native code leaves after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern BRADATOR.ReturnCodes SetCompletionStates(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int CompletionState);
        
        /// <summary>
        /// The integer is sent in only; the caller learns the outcome solely from the returned
        /// code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern BRADATOR.ReturnCodes SetUpgradeStates(
                        [global::System.Runtime.InteropServices.InAttribute()] int UpgradeState);
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 224.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern BRADATOR.ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The argument crosses as a pointer to the UpgradeMgr interface. The passed object must
        /// implement that interface, and null is sent as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern BRADATOR.ReturnCodes InitializeOwnedUpgradeMgr(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.UpgradeMgr UpgradeMgr);
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 226.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern BRADATOR.ReturnCodes LoadUpgradeData();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 227.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern BRADATOR.ReturnCodes UpgradeActions();
        
        /// <summary>
        /// Last shared method at 228; the mapping methods below start at 303, with no 302 in this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern BRADATOR.ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// Dispatch identifier 303 here names a different member than 303 in the header class. Each
        /// set of identifiers belongs to its own interface, so identifiers must not be copied
        /// between the classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern BRADATOR.ReturnCodes DeleteExtSourceMappings();
        
        /// <summary>
        /// Parameterless native call at dispatch identifier 304. Its result is known only through
        /// the returned code and the error members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern BRADATOR.ReturnCodes CreateExtSourceMappings();
        
        /// <summary>
        /// Takes no arguments and returns only a ReturnCodes value. Whatever it retrieves stays in
        /// the native object, since no out parameter or return value carries it back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern BRADATOR.ReturnCodes GetExtSourceMappings();
        
        /// <summary>
        /// No DispId from here on, as in the header class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        /// <summary>
        /// Parameterless native call returning a ReturnCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        /// <summary>
        /// Forwarded unchanged; the class holds no managed fields to release.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        /// <summary>
        /// Parameterless native call; it can only affect native state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The BSTR result is copied to a managed string and freed natively; a null BSTR comes back
        /// as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();

        /// <summary>
        /// Sender crosses as IUnknown, so any COM-visible object or null is accepted; the type and
        /// code are copied by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// The enum code is passed as its underlying integer, unchecked against the defined values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Sender is the only argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrStateEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Sender is the only argument, marshalled as IUnknown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RaiseUpgradeMgrCompStateEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);

        /// <summary>
        /// Public implicit implementation for the listed interfaces that declare this signature,
        /// other than IUpgMgrsCollEvtProcessor, which is handled explicitly below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);
        
        /// <summary>
        /// Handler taking an IUnknown sender and an UpgradeMgrEventCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrEventCodes UpgradeMgrEventCode);
        
        /// <summary>
        /// Single-argument handler marshalled as IUnknown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrStateEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Single-argument handler marshalled as IUnknown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgradeMgrCompStateEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        
        /// <summary>
        /// Reachable only through an IUpgMgrsCollEvtProcessor reference; it routes calls made
        /// through that interface to that interface's native method rather than to the public one
        /// above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern BRADATOR.ReturnCodes BRADATOR.IUpgMgrsCollEvtProcessor.ProcessSystemEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.SystemEventTypes SystemEventType, 
                        [global::System.Runtime.InteropServices.InAttribute()] int SystemEventCode);

        /// <summary>
        /// Takes an UpgradeMgrsCollEventCodes value, not the upgrade-manager event enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgMgrsCollEvent(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, 
                        [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        
        /// <summary>
        /// Single IUnknown argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessUpgMgrsCollAddEvt(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Read-write error code kept by the native object; assigning it overwrites the stored
        /// value.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            // Each read is a native call; nothing is cached.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes go straight to the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only integer error code with no setter.
        /// </summary>
        public virtual extern int ErrorCode
        {
            // Getter only; the value can change between reads if native calls run in between.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only text crossing as a BSTR; it may be null.
        /// </summary>
        public virtual extern string ErrorString
        {
            // Getter only; each read copies the native string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only uint, ranging from 0 to 4294967295; it does not fit an int above 2147483647.
        /// </summary>
        public virtual extern uint NativeObject
        {
            // Getter only; each read is forwarded to the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
