/*
 * Declares managed wrappers for two COM classes that perform upgrade work. One handles environment
 * properties. The other handles an external source, hands out further upgrade managers and
 * controls an LDAP plugin service. Neither class has a managed body: every method and property
 * accessor is extern with InternalCall, so the runtime forwards each call to the COM object behind
 * the instance, and all state lives there. Both classes share the same upgrade-manager members,
 * object members, event raise/process members and error properties, and nearly every method
 * reports its outcome as a ReturnCodes value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
	/// <summary>
	/// ComImport with this Guid makes new CUCM5EnvPropsUpgMgrClass() create the COM object
	/// registered under that class identifier, and construction throws if no such class is
	/// registered. ClassInterfaceType.None exposes no class interface of its own, so COM clients
	/// reach the object only through the interfaces listed after the colon.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("32F0F4A4-BA0A-42B7-AE31-FB11ED4B3914")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CUCM5EnvPropsUpgMgrClass : ICUCMEnvPropsUpgMgr, CUCM5EnvPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
	{
		/// <summary>
		/// Parameterless methods like this one work on state held by the COM object, which is why
		/// the wrapper declares no fields. DispId records the dispatch identifier that late-bound
		/// callers use. Keep each value matching the COM type's entry, or name-to-id lookups will
		/// reach the wrong member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		public virtual extern ReturnCodes LoadUpgradeState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(210)]
		public virtual extern ReturnCodes UpgradeCheck();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		public virtual extern ReturnCodes PreUpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(212)]
		public virtual extern ReturnCodes PostUpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		public virtual extern ReturnCodes StartUpgrade();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(215)]
		public virtual extern ReturnCodes SaveUpgradeState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		public virtual extern ReturnCodes LoadUpgradeMgrs();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(218)]
		public virtual extern ReturnCodes InitializeUpgradeMgr();

		/// <summary>
		/// CompletionState is marshalled in both directions, so after the call the caller's
		/// variable holds whatever value the COM side left there, which need not be the value sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern ReturnCodes SetCompletionStates([In][Out] ref int CompletionState);

		/// <summary>
		/// UpgradeState is in-only; apart from the ReturnCodes status, nothing comes back to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(223)]
		public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern ReturnCodes ValidateUpgrade();

		/// <summary>
		/// The argument crosses as a COM interface pointer, so any managed object passed here must
		/// be callable through COM as UpgradeMgr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([MarshalAs(UnmanagedType.Interface)][In] UpgradeMgr UpgradeMgr);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		public virtual extern ReturnCodes LoadUpgradeData();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		public virtual extern ReturnCodes UpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(228)]
		public virtual extern ReturnCodes CheckUpgradeCriteria();

		/// <summary>
		/// Both strings are converted to BSTRs on the way in. The property object and a count come
		/// back through the out parameters, while the return value carries only the status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(302)]
		public virtual extern ReturnCodes LoadEnvironmentProperty([MarshalAs(UnmanagedType.BStr)][In] string PropertyUnique, [MarshalAs(UnmanagedType.BStr)][In] string PropertyName, [MarshalAs(UnmanagedType.Interface)] out EnvironmentProperty EnvironmentProperty, out int PropertyCount);

		/// <summary>
		/// This method and SaveCUCMVersion take no arguments, and no member of this class exposes a
		/// version value, so whatever they load or save stays inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(401)]
		public virtual extern ReturnCodes LoadCurrentCUCMVersion();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(404)]
		public virtual extern ReturnCodes SaveCUCMVersion();

		/// <summary>
		/// InitializeObject, Validate, FinalizeObject, ResetObject and ToStr carry no DispId
		/// attribute here and appear in the same form on both classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes InitializeObject();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes Validate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes FinalizeObject();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ResetObject();

		/// <summary>
		/// The BSTR returned by the COM side is converted by the marshaller into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		/// <summary>
		/// Sender is marshalled as IUnknown, so any COM-visible object can be passed as the event
		/// source. The Raise and matching Process members take the same Sender and code arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseSystemEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		/// <summary>
		/// ProcessSystemEvent is declared again as an explicit implementation so that calls made
		/// through an IUpgMgrsCollEvtProcessor reference reach this slot. The public
		/// ProcessSystemEvent above serves every other interface that declares a member of that
		/// signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		/// <summary>
		/// The code argument is UpgradeMgrsCollEventCodes here, a different enum from the
		/// UpgradeMgrEventCodes used by the upgrade-manager event members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);
		/// <summary>
		/// Unlike ErrorCode and ErrorString, this property has a setter, so a caller can overwrite
		/// the status stored on the COM object.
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
		/// The string is produced by the COM object on each read; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual extern string ErrorString
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// This read-only unsigned 32-bit value comes straight from the COM object, and nothing in
		/// this class interprets it.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
	/// <summary>
	/// Construction follows the same rules as the first class but uses its own class identifier. On
	/// top of the shared members, this class adds methods that return further managers, LDAP plugin
	/// service control, and read-only source and plugin properties.
	/// </summary>
	[ComImport]
	[Guid("2D3DC00E-EC8C-43CA-8A4C-14A3C7A63430")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CUCM5ExtSrcUpgradeMgrClass : ICUCMExtSourceUpgradeMgr, CUCM5ExtSrcUpgradeMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
	{
		/// <summary>
		/// The upgrade-manager members shared with the first class use the same DispIds there and
		/// here, from 208 through 228.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		public virtual extern ReturnCodes LoadUpgradeState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(210)]
		public virtual extern ReturnCodes UpgradeCheck();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		public virtual extern ReturnCodes PreUpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(212)]
		public virtual extern ReturnCodes PostUpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		public virtual extern ReturnCodes StartUpgrade();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(215)]
		public virtual extern ReturnCodes SaveUpgradeState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		public virtual extern ReturnCodes LoadUpgradeMgrs();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(218)]
		public virtual extern ReturnCodes InitializeUpgradeMgr();

		/// <summary>
		/// As in the first class, the referenced int is passed in and may come back changed by the
		/// COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern ReturnCodes SetCompletionStates([In][Out] ref int CompletionState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(223)]
		public virtual extern ReturnCodes SetUpgradeStates([In] int UpgradeState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern ReturnCodes ValidateUpgrade();

		/// <summary>
		/// The manager is marshalled as a COM interface pointer, so the object passed in must be
		/// COM-callable as UpgradeMgr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In][MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		public virtual extern ReturnCodes LoadUpgradeData();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		public virtual extern ReturnCodes UpgradeActions();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(228)]
		public virtual extern ReturnCodes CheckUpgradeCriteria();

		/// <summary>
		/// Each Create method returns its manager through the out parameter as a runtime-callable
		/// wrapper. The caller holds that reference and can release it early with
		/// Marshal.ReleaseComObject rather than waiting for finalization.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(308)]
		public virtual extern ReturnCodes CreateExtSrcRuleItemsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(309)]
		public virtual extern ReturnCodes CreateExtSrcMappingUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(310)]
		public virtual extern ReturnCodes CreateExtSrcPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);

		/// <summary>
		/// Of the five Create methods, this is the only one whose name lacks the ExtSrc prefix. Its
		/// return type is still the general UpgradeMgr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(311)]
		public virtual extern ReturnCodes CreateEnvPropsUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);

		/// <summary>
		/// DispId 307 appears after 311 in source order. Binding goes by interface and identifier,
		/// so the order of members in this class does not change which COM member a call reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(307)]
		public virtual extern ReturnCodes CreateExtSrcHeaderUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);

		/// <summary>
		/// LoadLDAPPluginStatus, StopLDAPPluginService and StartLDAPPluginService take no arguments
		/// and return only a status. The service state itself is exposed separately through the
		/// LDAPPluginStatus property, typed as ServiceStateType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(316)]
		public virtual extern ReturnCodes LoadLDAPPluginStatus();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(317)]
		public virtual extern ReturnCodes StopLDAPPluginService();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(318)]
		public virtual extern ReturnCodes StartLDAPPluginService();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes InitializeObject();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes Validate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes FinalizeObject();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ResetObject();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseSystemEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessSystemEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrEventCodes UpgradeMgrEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In][MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([MarshalAs(UnmanagedType.IUnknown)][In] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([MarshalAs(UnmanagedType.IUnknown)][In] object Sender);
		/// <summary>
		/// As in the first class, LastError can be both read and written, while ErrorCode and
		/// ErrorString are read-only.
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
		/// SourceActive, ActivateSource and StartLDAPPlugin have getters only, so from managed code
		/// they are read as boolean values and cannot be assigned, whatever their verb-like names
		/// suggest.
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
		/// The value is typed as the ServiceStateType enum and is read directly from the COM
		/// object.
		/// </summary>
		public virtual extern ServiceStateType LDAPPluginStatus
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// The manager comes back typed as the specific ICUCMExtSrcPropsUpgMgr interface rather
		/// than UpgradeMgr, so its own members are callable without a cast.
		/// </summary>
		public virtual extern ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// As in the first class, this is a read-only unsigned 32-bit value that the COM object
		/// supplies and the wrapper never interprets.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
}
