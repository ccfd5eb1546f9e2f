/*
 * Declares two COM-creatable classes, CUCM4ExtSrcPropsUpgMgrClass and
 * CUCM4ExtSrcRuleItemsUpgMgrClass, whose members have no managed bodies. The runtime routes every
 * call to a native COM object created through the class GUID, so all state and behaviour live in
 * that object. Both classes share the same members from IBaseAutoObject, IAPIError and the
 * upgrade-manager event interfaces. They differ in their data-specific Save, Load, Update and Set
 * methods, and the second class adds retry, persistence, executor and source properties. Managed
 * code only forwards arguments and results, and ReturnCodes values and the error properties report
 * what the native side did.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with this Guid makes "new" create the native object by CLSID.
    /// ClassInterfaceType.None means no class interface is exposed, so late-bound callers reach
    /// members only through the listed interfaces. Changing the Guid targets a different native
    /// class.
    /// </summary>
    [ComImport, Guid("8EC4A96F-EC5A-4F09-8538-0186215679DE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CUCM4ExtSrcPropsUpgMgrClass : ICUCMExtSrcPropsUpgMgr, CUCM4ExtSrcPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        /// <summary>
        /// Every extern method here is marked InternalCall with MethodCodeType.Runtime, so the
        /// runtime supplies the call into the native object's interface slot. The DispId is the
        /// number IDispatch callers use; here 0xd0 is 208.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();

        /// <summary>
        /// This DispId is written in decimal: 210 is 0xd2, which places it between LoadUpgradeState
        /// at 0xd0 and PreUpgradeActions at 0xd3. Late-bound callers rely on the number, not the
        /// method name, so it must keep matching the native type library.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeCheck();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd4)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartUpgrade();
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdf)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe2)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe3)]
        public virtual extern ReturnCodes UpgradeActions();
        [DispId(0xe4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern ReturnCodes SaveExtSourceProps();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadExtSourceProps();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        public virtual extern ReturnCodes UpdateExtSourceProps();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x197)]
        public virtual extern ReturnCodes SetVariableProps();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x198)]
        public virtual extern ReturnCodes GetPropertyData([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.BStr)] out string PropertyData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The return value is marshaled from a BSTR into a managed string, and the runtime
        /// releases the native string afterwards.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToStr();
        /// <summary>
        /// Sender is passed as a raw IUnknown. Any object may be given, and a managed one is
        /// wrapped so native code can call back into it. SystemEventCode is a plain int whose
        /// meaning is set by the native side together with SystemEventType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// This public ProcessSystemEvent serves every listed interface that declares the method
        /// except IUpgMgrsCollEvtProcessor, which has its own explicit implementation further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// This explicit implementation has the same signature as the public ProcessSystemEvent but
        /// fills the IUpgMgrsCollEvtProcessor slot. A call through an IUpgMgrsCollEvtProcessor
        /// reference lands here, while a call on the class reference lands on the public method,
        /// and the native object may handle the two differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// LastError is readable and writable, so callers can set it as well as read it. Its value
        /// lives in the native object, not in a managed field.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            // Property accessors are InternalCall externs like the methods, so each get or set is
            // a separate call into the native object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode and ErrorString are read-only and come from the native object. Read them after
        /// a call that returned a failing ReturnCodes.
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
        /// NativeObject is returned as an unsigned 32-bit value, so a result above int.MaxValue
        /// stays positive here; casting it to int would turn it negative.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// The same creation and dispatch rules as the class above apply, with a different CLSID. The
    /// lifecycle and event members match; the data methods here work on ExtSrcRuleItems, and this
    /// class adds six extra properties.
    /// </summary>
    [Guid("08F3731F-F6FB-4697-9D5C-A48FD1B996E3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CUCM4ExtSrcRuleItemsUpgMgrClass : ICUCMExtSrcRuleItemsUpgMgr, CUCM4ExtSrcRuleItemsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        public virtual extern ReturnCodes LoadUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        public virtual extern ReturnCodes UpgradeCheck();
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        public virtual extern ReturnCodes StartUpgrade();
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveUpgradeState();
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        public virtual extern ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdf)]
        public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeActions();
        [DispId(0xe4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// DispId 0x12f is 303, while SaveExtSourceProps on the other class uses 0x12e. Callers
        /// binding late by number must use the ID of the interface they actually hold.
        /// </summary>
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveExtSrcRuleItems();
        /// <summary>
        /// 0x130 (304) is also the DispId of LoadExtSourceProps in the other class. The two do not
        /// clash because each belongs to a different dispatch interface.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadExtSrcRuleItems();
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpdateExtSrcRuleItems();
        /// <summary>
        /// ExtSrcRuleItem is passed as a COM interface pointer, so it must be an object that can be
        /// exposed as ExtSourceRuleItem. The native side receives a reference to it, not a copy of
        /// its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x195)]
        public virtual extern ReturnCodes SetRuleItemPropertyValue([In, MarshalAs(UnmanagedType.Interface)] ExtSourceRuleItem ExtSrcRuleItem);
        /// <summary>
        /// This class's SetVariableProps is 0x196 (406), one below the 0x197 (407) used by the
        /// props class, so the number depends on which class's interface is in use.
        /// </summary>
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetVariableProps();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender);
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
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RetryCount is stored by the native object. The int type allows negative values here, and
        /// any checking is left to the native setter.
        /// </summary>
        public virtual extern int RetryCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// PersistedState is a managed bool, converted for the native side according to the
        /// interface that declares this property.
        /// </summary>
        public virtual extern bool PersistedState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// RetriesByLeaf is another native-held flag. Setting it only forwards the value and keeps
        /// no managed copy.
        /// </summary>
        public virtual extern bool RetriesByLeaf
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Setting RequestExecutor hands the native object a reference to an IRequestExecutor. A
        /// managed implementation is wrapped so native code can call into it, and it stays
        /// reachable while the native side holds that reference.
        /// </summary>
        public virtual extern IRequestExecutor RequestExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// SourceUniqueRef is read and written through the native object on each access. Two reads
        /// can differ if native code changes it in between.
        /// </summary>
        public virtual extern string SourceUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// DirectoryPlatform follows the same pattern: a string held by the native object, with a
        /// get and a set each going straight to native code.
        /// </summary>
        public virtual extern string DirectoryPlatform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
