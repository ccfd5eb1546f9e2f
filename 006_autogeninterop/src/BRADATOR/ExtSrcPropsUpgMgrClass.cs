/*
 * Declares three COM class wrappers in which every method and property accessor is extern with
 * InternalCall, so no managed body runs and the runtime forwards each call to the unmanaged
 * object. Constructing one with new makes the runtime activate the COM class whose CLSID is in its
 * GuidAttribute; each call then goes through the interface that declares the member. The two
 * upgrade classes share one set of upgrade, event-raising and event-processing members and differ
 * only in their own load and save members. The third class carries filter item properties plus
 * copy, compare and instance-creation calls. Results come back as ReturnCodes values, and
 * LastError, ErrorCode and ErrorString sit beside them as properties.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the CLSID used for COM activation when this class is constructed, so changing it
    /// activates a different class or fails. ClassInterfaceType.None exposes no class interface, so
    /// the implemented interfaces listed on the declaration are the whole COM surface. FCanCreate
    /// marks the class as creatable.
    /// </summary>
    [GuidAttribute("796E4A33-1AB8-41CE-92A5-9C4D3BF51E26")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class ExtSrcPropsUpgMgrClass : IExtSrcPropsUpgMgr, ExtSrcPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        /// <summary>
        /// The body lives in the COM object, and extern with InternalCall tells the runtime to
        /// dispatch across the interop boundary, so a managed body cannot be added. DispId 208 is
        /// the identifier that late-bound IDispatch callers use to find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        /// <summary>
        /// The DispIds in this block are not contiguous; each number must stay with its own member,
        /// because late-bound callers resolve a method by ID and not by its position in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        /// <summary>
        /// Because the Int32 is [In] [Out] by ref, the caller's value is copied to the COM object
        /// and whatever the callee leaves there is copied back into the caller's variable when the
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern ReturnCodes SetCompletionStates([In()] [Out()] ref Int32 CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern ReturnCodes SetUpgradeStates([In()] Int32 UpgradeState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        /// <summary>
        /// The argument is marshaled as an interface pointer of the UpgradeMgr type rather than as
        /// a plain IUnknown, and a null reference crosses as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In()] [MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// DispIds 302, 304 and 305 belong only to this class's own members and sit outside the 2xx
        /// range shared with the other upgrade class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern ReturnCodes SaveExtSourceProps();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        public virtual extern ReturnCodes LoadExtSourceProps();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern ReturnCodes UpdateExtSourceProps();
        /// <summary>
        /// From here on the members carry no DispId attribute in this class, unlike the upgrade
        /// members above.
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
        /// The BSTR returned by the COM object is converted into a managed string, and the
        /// marshaler then frees the unmanaged BSTR, so callers never handle that memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// Sender crosses as an IUnknown pointer, so any object that can be exposed to COM can be
        /// passed. SystemEventCode is a plain Int32 and is not tied to an enum type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] Int32 SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// This public member has exactly the same signature as the explicit
        /// IUpgMgrsCollEvtProcessor.ProcessSystemEvent below. Calls made on a class reference land
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] Int32 SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// An explicit interface implementation gives IUpgMgrsCollEvtProcessor its own mapping for
        /// this signature, so calls through that interface reach this member and not the public one
        /// above. It is not public and can only be reached by casting to that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes BRADATOR.IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        /// <summary>
        /// The event code is typed as UpgradeMgrsCollEventCodes, which is separate from the
        /// UpgradeMgrEventCodes taken by the upgrade manager event members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Both accessors are forwarded, so a value set here is held by the COM object and not in
        /// any managed field.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode is read-only, and each read makes a fresh call into the COM object.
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
        /// NativeObject is returned as a 32-bit unsigned integer and has no setter.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Uses the same attribute set as the first class but a different CLSID. Its members mirror
    /// that class, except for its own save and load pair.
    /// </summary>
    [GuidAttribute("1D52DBD6-D1B4-4420-AEAD-47EDA6F58426")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class ExtSrcRuleItemsUpgMgrClass : IExtSrcRuleItemsUpgMgr, ExtSrcRuleItemsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern ReturnCodes LoadUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern ReturnCodes SetCompletionStates([In()] [Out()] ref Int32 CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern ReturnCodes SetUpgradeStates([In()] Int32 UpgradeState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern ReturnCodes ValidateUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In()] [MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// DispIds 303 and 304 are scoped to this class's own interface, so 304 can also appear on
        /// a different member in the first class without a clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        public virtual extern ReturnCodes SaveExtSrcRuleItems();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        public virtual extern ReturnCodes LoadExtSrcRuleItems();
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
        public virtual extern ReturnCodes RaiseSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] Int32 SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessSystemEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] Int32 SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// As in the first class, this explicit implementation keeps IUpgMgrsCollEvtProcessor's
        /// ProcessSystemEvent apart from the public ProcessSystemEvent, even though both have the
        /// same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReturnCodes BRADATOR.IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In()] [MarshalAs(UnmanagedType.IUnknown)] object Sender);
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
        /// This is a read-only 32-bit value taken from the COM object on every access.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Unlike the upgrade classes, this one implements IDataItem and no event interfaces, and none
    /// of its members carries a DispId attribute.
    /// </summary>
    [GuidAttribute("AA370653-EC01-4C5F-98F3-552A03799979")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class FilterItemDetailsClass : IFilterItemDetails, FilterItemDetails, IBaseAutoObject, IDataItem {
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
        /// <summary>
        /// Source crosses as a 32-bit unsigned integer alongside a DataSourceTypes value. No
        /// managed check is made on either before the call is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In()] uint Source, [In()] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In()] uint Destination, [In()] DataSourceTypes DestinationType);
        /// <summary>
        /// PropName is marshaled into a BSTR for the call. The BSTR the callee writes to PropValue
        /// is converted into a managed string and freed by the marshaler, and a null BSTR becomes a
        /// null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In()] [MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// Item is passed with an ItemType and an IgnoreUnique flag. The comparison itself happens
        /// entirely in the COM object, and its outcome is reported through the ReturnCodes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In()] uint Item, [In()] DataSourceTypes ItemType, [In()] bool IgnoreUnique);
        /// <summary>
        /// Instance is written by the COM object and copied out as a 32-bit unsigned integer after
        /// the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In()] DataSourceTypes DataSourceType, out uint Instance);
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// APIObject is read-only and is a separate property from NativeObject at the end of the
        /// class, although both are 32-bit unsigned values.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each string property setter hands the new value to the COM object, and each getter reads
        /// it back from there. Nothing is cached on the managed side, so every read crosses the
        /// interop boundary.
        /// </summary>
        public virtual extern string QueueUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// FilterPriority is a plain int, and no range is enforced in managed code before the value
        /// reaches the COM object.
        /// </summary>
        public virtual extern int FilterPriority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string FilterItemData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string ResourceGroupUnique
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string RouteTag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// As in the upgrade classes, NativeObject is a read-only 32-bit unsigned value fetched
        /// from the COM object on each access.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
