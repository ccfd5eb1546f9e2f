/*
 * Declares two COM classes whose members have no managed bodies: the runtime supplies each one and
 * forwards the call to the COM object named by the class's Guid attribute. Most calls return a
 * ReturnCodes value, and the IAPIError members (LastError, ErrorCode and ErrorString) sit beside
 * them on the same object. The two classes share one set of members with matching dispatch IDs,
 * from LoadUpgradeState through the event Raise and Process methods. CUCMExtSourceUpgradeMgrClass
 * adds factory methods that hand back UpgradeMgr instances, plus LDAP plugin calls and read-only
 * status properties. CUCMEnvPropsUpgMgrClass adds environment-property loading and version load
 * and save calls.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ComImport and this Guid, `new CUCMExtSourceUpgradeMgrClass()` asks COM to create
    /// the object registered under that CLSID. If no such class is registered, construction throws
    /// a COMException. ClassInterfaceType.None means no class interface is exposed, so callers work
    /// through the listed interfaces.
    /// </summary>
    [Guid("EABB8E47-C552-4332-B9A8-CA6A550EEE03")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CUCMExtSourceUpgradeMgrClass : ICUCMExtSourceUpgradeMgr, CUCMExtSourceUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// The runtime forwards each extern member to the COM object. The DispId values must stay
        /// equal to the dispatch IDs the object uses, or late-bound calls will reach the wrong
        /// member. Here 0xD0 is 208.
        /// </summary>
        [DispId(0xd0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();
        /// <summary>
        /// This ID is written in decimal. 210 is 0xD2, which places it between LoadUpgradeState at
        /// 0xD0 and PreUpgradeActions at 0xD3.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeCheck();
        [DispId(0xd3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd4)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [DispId(0xd5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartUpgrade();
        [DispId(0xd7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [DispId(0xd9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xda)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        /// <summary>
        /// [In, Out] on a ref int sends the caller's value in and copies the object's value back.
        /// After the call, CompletionState holds whatever the COM object left there.
        /// </summary>
        [DispId(0xdd)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xdf)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [DispId(0xe0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();
        /// <summary>
        /// The UpgradeMgr argument is marshalled as a COM interface pointer. The COM object
        /// therefore receives a reference to the caller's instance, not a copy of its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe1)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [DispId(0xe2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [DispId(0xe3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeActions();
        [DispId(0xe4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// Each factory fills Instance through an out interface pointer, and the caller receives a
        /// runtime callable wrapper for it. That wrapper holds a COM reference until it is
        /// collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateExtSrcRuleItemsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x135)]
        public virtual extern ReturnCodes CreateExtSrcMappingUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        /// <summary>
        /// 310 is 0x136. It falls between CreateExtSrcMappingUpgMgr at 0x135 and
        /// CreateEnvPropsUpgMgr at 0x137, so the five factories together occupy 0x133 to 0x137.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(310)]
        public virtual extern ReturnCodes CreateExtSrcPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        [DispId(0x137)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateEnvPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x133)]
        public virtual extern ReturnCodes CreateExtSrcHeaderUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        /// <summary>
        /// The three LDAP plugin methods use consecutive IDs, 0x13C to 0x13E. The current service
        /// state can be read from the read-only LDAPPluginStatus property further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x13c)]
        public virtual extern ReturnCodes LoadLDAPPluginStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x13d)]
        public virtual extern ReturnCodes StopLDAPPluginService();
        [DispId(0x13e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartLDAPPluginService();
        /// <summary>
        /// These members carry no DispId attribute here. Like every other member, each call is
        /// still forwarded by the runtime to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The object returns a BSTR. The marshaller copies it into a managed string and frees the
        /// BSTR, so the caller only ever handles the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// Sender is marshalled as a raw IUnknown, so any COM-visible object can be passed. The
        /// event type travels as the SystemEventTypes enum and the code as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Another interface listed on this class declares the same ProcessSystemEvent signature.
        /// This explicit implementation is reached only through an IUpgMgrsCollEvtProcessor
        /// reference, while the public ProcessSystemEvent serves every other reference type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError is the only property here with a setter. The caller can therefore overwrite
        /// the stored ReturnCodes value as well as read it.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode and ErrorString are read-only. Their values come from the COM object on each
        /// get.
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
        /// These flags only have getters. They cannot be changed through this class, and each read
        /// is forwarded to the COM object.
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
        /// LDAPPluginStatus reports its value as a ServiceStateType, not as a bool or a ReturnCodes
        /// value.
        /// </summary>
        public virtual extern ServiceStateType LDAPPluginStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns a runtime callable wrapper for an ICUCMExtSrcPropsUpgMgr interface held by the
        /// COM object. Its type differs from the UpgradeMgr that CreateExtSrcPropsUpgMgr hands
        /// back.
        /// </summary>
        public virtual extern ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a read-only uint whose value comes straight from the COM object.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Second coclass, created from its own CLSID in the same way as the class above. It shares the
    /// upgrade, base-object, error and event members, but has no factory or LDAP members and none
    /// of the status properties beyond the error ones and NativeObject.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4CEB3B15-7CC1-475E-AEFD-953B5352D863")]
    [ComImport]
    public class CUCMEnvPropsUpgMgrClass : ICUCMEnvPropsUpgMgr, CUCMEnvPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// The shared members use the same DispIds as in CUCMExtSourceUpgradeMgrClass, from 0xD0 to
        /// 0xE4. A change to one class's value should be made in both.
        /// </summary>
        [DispId(0xd0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();
        /// <summary>
        /// As above, decimal 210 equals 0xD2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd3)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd4)]
        public virtual extern ReturnCodes PostUpgradeActions();
        /// <summary>
        /// Putting MethodImpl and DispId in one bracket has the same effect as listing them
        /// separately. Attribute order does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        public virtual extern ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd7)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xda)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        /// <summary>
        /// Same [In, Out] contract as in the first class: the object may overwrite CompletionState,
        /// and the caller sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xdf)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        public virtual extern ReturnCodes ValidateUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [DispId(0xe2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe3)]
        public virtual extern ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe4)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// Both string inputs go to the object as BSTRs. The object returns an EnvironmentProperty
        /// interface through the first out parameter and an int count through PropertyCount. Both
        /// out values are assigned only by the COM object.
        /// </summary>
        [DispId(0x12e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadEnvironmentProperty([In, MarshalAs(UnmanagedType.BStr)] string PropertyUnique, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.Interface)] out EnvironmentProperty EnvironmentProperty, out int PropertyCount);
        /// <summary>
        /// LoadCurrentCUCMVersion uses 0x191 (401), and SaveCUCMVersion below uses 0x194 (404).
        /// </summary>
        [DispId(0x191)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadCurrentCUCMVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x194)]
        public virtual extern ReturnCodes SaveCUCMVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The BSTR result is copied into a managed string and freed by the marshaller, exactly as
        /// in the first class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Explicit implementation for IUpgMgrsCollEvtProcessor. It is reached only through a
        /// reference of that interface type, as in the first class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// Same IAPIError state as in the first class: LastError can be read and set.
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
        /// Read-only uint supplied by the COM object, as in the first class.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
