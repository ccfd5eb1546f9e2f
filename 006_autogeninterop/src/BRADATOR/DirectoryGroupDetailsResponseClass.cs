/*
 * Declares three COM classes for .NET code. Each body holds no code: every method and accessor is
 * extern, so the runtime's COM interop carries each call to the native object named by the class's
 * Guid. DirectoryGroupDetailsResponseClass is a response collection that can be walked with a
 * cursor and searched through named indices of IDataItem entries. EnvPropsUpgMgrClass exposes
 * upgrade steps and raises and processes upgrade events. EnvironmentPropertyClass is one data item
 * with a name, value, unique key and data. They connect through interfaces:
 * LoadEnvironmentProperty returns an EnvironmentProperty, which EnvironmentPropertyClass
 * implements along with IDataItem, the item type the response class's index methods take and
 * return.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the CLSID that new uses to create the native object, and FCanCreate marks the
    /// class as creatable. ClassInterfaceType.None generates no class interface, so COM clients
    /// reach the object only through the listed interfaces. As a ComImport class it may not hold a
    /// member with a body, so any new member must also be extern. ICollection and IEnumerator here
    /// are this namespace's own interfaces, since System.Collections is not imported.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C61A7703-F430-46B3-9803-3DC46AFBAE89")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class DirectoryGroupDetailsResponseClass : IDirectoryGroupDetailsResponse, DirectoryGroupDetailsResponse, IResponse, IBaseAutoObject, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
    {

        /// <summary>
        /// All three classes list IBaseAutoObject and declare the same five lifecycle members
        /// (InitializeObject, Validate, FinalizeObject, ResetObject, ToStr), so code written
        /// against that interface can drive any of them.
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
        /// The native BSTR is copied into a managed string, and the marshaler then frees the native
        /// copy, so callers own only the managed result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToStr();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Clear();

        /// <summary>
        /// The item crosses as an ICollectionItem interface pointer, so the argument must implement
        /// that interface. AddItem below takes any object as a bare IUnknown, and the native side
        /// must query it for what it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Add([In(), MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In(), MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItem([In(), MarshalAs(UnmanagedType.IUnknown)] object Item);

        /// <summary>
        /// The item comes back as a bare IUnknown wrapped in a runtime callable wrapper. Callers
        /// cast it to the interface they expect, and a wrong cast fails at the QueryInterface
        /// behind the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItem([In()] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// This overload removes by position. C# chooses it for an int argument and chooses the
        /// ICollectionItem overload for an item argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In()] int Index);

        /// <summary>
        /// Count is implemented twice, once for each interface, and has no public form. A caller
        /// must cast the object to IEnumerator or ICollection to read it, and each cast calls its
        /// own native accessor.
        /// </summary>
        extern int IEnumerator.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern int ICollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Reset, Next, Previous, First and Last move the enumeration cursor. Each reports its
        /// outcome only through its ReturnCodes result, and CurrentIndex and CurrentItem read the
        /// cursor's position and item after the move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Previous();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes First();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Last();

        /// <summary>
        /// AddInfoItems takes a count of items to add. CreateInfoItem returns one new item as a
        /// bare IUnknown, which callers cast as with GetItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddInfoItems([In()] int Count);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// Each of these takes a uint source value together with a DataSourceTypes value. Both
        /// cross unchanged, and only the native side interprets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessNewInfo([In()] uint Source, [In()] DataSourceTypes SourceType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes VerifySourceType([In()] DataSourceTypes SourceType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessPasswords([In()] uint Source, [In()] DataSourceTypes SourceType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In()] uint Source, [In()] DataSourceTypes SourceType);

        /// <summary>
        /// CopyTo mirrors CopyFrom, with the destination value and its DataSourceTypes passed in
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In()] uint Destination, [In()] DataSourceTypes DestinationType);

        /// <summary>
        /// The three arguments match the LastError, ErrorCode and ErrorString properties declared
        /// below, so the same error triple can be applied to every entry in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AssignErrorsToAll([In()] ReturnCodes LastError, [In()] int ErrorCode, [In(), MarshalAs(UnmanagedType.BStr)] string ErrorString);

        /// <summary>
        /// The members from here through CustomSortIndex manage named indices. Each index is
        /// addressed by a BSTR key, and within an index each IDataItem is addressed by its own BSTR
        /// key or by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);

        /// <summary>
        /// Both the index key and the item key go with the item, so one item can be filed under
        /// different keys in different indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItemToIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In(), MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In(), MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveItemFromIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In(), MarshalAs(UnmanagedType.BStr)] string InfoItemKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemFromIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In(), MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);

        /// <summary>
        /// AddItemToAll and RemoveItemFromAll take only the item and no index key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItemToAll([In(), MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveItemFromAll([In(), MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddInfoItemIndices();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveInfoItemIndices();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateIndexKey([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveAllIndices();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ClearIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RefreshIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RefreshAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ClearAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes HasIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// The position comes back in the out int. Whether a missing key shows up as a code, a
        /// special index or both is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes IndexOfItem([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In(), MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);

        /// <summary>
        /// With default COM marshaling the bool crosses as a VARIANT_BOOL. The match count comes
        /// back in ItemCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CountOfItem([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In(), MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In()] bool CompCaseSensitive, out int ItemCount);

        /// <summary>
        /// This is the positional form of GetItemFromIndex. The item comes back typed as IDataItem,
        /// so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemByIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In()] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);

        /// <summary>
        /// This is the accessor of a property that takes an argument. C# cannot declare such a
        /// property, so it appears as a get_ method called with the index key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ItemsCount([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// The start and end positions and the sort property name go to the native sort unchanged.
        /// CaseSensitive controls string comparison there and crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CustomSortIndex([In(), MarshalAs(UnmanagedType.BStr)] string IndexKey, [In()] int StartIndex, [In()] int EndIndex, [In(), MarshalAs(UnmanagedType.BStr)] string SortProperty, [In()] bool CaseSensitive);
        /// <summary>
        /// LastError is the only error property that can be set. ErrorCode and ErrorString are
        /// read-only, and AssignErrorsToAll is the shown way to pass values for them.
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
        public virtual extern int CurrentIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ResponseItem is typed as object, so callers cast it to the interface they need.
        /// </summary>
        public virtual extern object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is returned as a plain uint, and no shown code reads it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The same ComImport rules hold here. Beyond the IBaseAutoObject lifecycle and IAPIError
    /// members, the class adds upgrade steps and both the raising and the processing side of
    /// upgrade-manager events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("435E8F9B-F708-4863-88B4-2481751FBA95")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class EnvPropsUpgMgrClass : IEnvPropsUpgMgr, EnvPropsUpgMgr, IBaseAutoObject, IAPIError, IUpgradeMgrEvent, IUpgradeMgrEventProcessor, IUpgMgrsCollEvtProcessor
    {
        
        /// <summary>
        /// Each DispId fixes the dispatch number that late-bound IDispatch callers use for the
        /// method. The numbers must stay as they are, or callers that bind by ID reach the wrong
        /// method.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeState();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeCheck();
        
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PreUpgradeActions();
        
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes PostUpgradeActions();
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes StartUpgrade();
        
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SaveUpgradeState();
        
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeMgrs();
        
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeUpgradeMgr();
        
        /// <summary>
        /// CompletionState is passed in and written back, so the caller's variable may hold a
        /// different value after the call.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetCompletionStates([In(), Out()] ref int CompletionState);
        
        /// <summary>
        /// SetUpgradeStates takes the state by value, unlike SetCompletionStates, so nothing is
        /// written back.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes SetUpgradeStates([In()] int UpgradeState);
        
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateUpgrade();
        
        /// <summary>
        /// The owned manager crosses as an UpgradeMgr interface pointer, so it must implement that
        /// interface.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeOwnedUpgradeMgr([In(), MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadUpgradeData();
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes UpgradeActions();
        
        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CheckUpgradeCriteria();
        
        /// <summary>
        /// The property is looked up by unique key and name. The match comes back as an
        /// EnvironmentProperty interface, which EnvironmentPropertyClass implements, and
        /// PropertyCount returns a count alongside it.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes LoadEnvironmentProperty([In(), MarshalAs(UnmanagedType.BStr)] string PropertyUnique, [In(), MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.Interface)] out EnvironmentProperty EnvironmentProperty, out int PropertyCount);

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

        /// <summary>
        /// The Raise methods send events, and the Process methods below receive them. Each takes
        /// the sender as a bare IUnknown, so any COM object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrStateEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrCompStateEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender);

        /// <summary>
        /// This public method takes calls made through the class and through any listed interface
        /// with this signature except IUpgMgrsCollEvtProcessor, which is bound to the explicit one
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessSystemEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrEventCodes UpgradeMgrEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrStateEvt([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgradeMgrCompStateEvt([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender);

        /// <summary>
        /// This explicit implementation runs only when the object is called through
        /// IUpgMgrsCollEvtProcessor, so the same event can have a separate native entry point for
        /// that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes IUpgMgrsCollEvtProcessor.ProcessSystemEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] SystemEventTypes SystemEventType, [In()] int SystemEventCode);

        /// <summary>
        /// ProcessUpgMgrsCollEvent and ProcessUpgMgrsCollAddEvt take events from the collection of
        /// upgrade managers, using their own UpgradeMgrsCollEventCodes enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollEvent([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender, [In()] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessUpgMgrsCollAddEvt([In(), MarshalAs(UnmanagedType.IUnknown)] object Sender);
        /// <summary>
        /// These are the same IAPIError members as on the response class: LastError can be read and
        /// set, while ErrorCode and ErrorString are read-only.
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
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The same ComImport rules hold here. Implementing IDataItem lets instances be filed in and
    /// returned from the response class's indices, and implementing EnvironmentProperty lets
    /// LoadEnvironmentProperty return them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("36DCB82A-E773-4C82-BA87-1E219C2512F7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class EnvironmentPropertyClass : IEnvironmentProperty, EnvironmentProperty, IBaseAutoObject, IDataItem
    {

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

        /// <summary>
        /// As on the response class, the uint source or destination value travels with a
        /// DataSourceTypes value, and only native code interprets the pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In()] uint Source, [In()] DataSourceTypes SourceType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In()] uint Destination, [In()] DataSourceTypes DestinationType);

        /// <summary>
        /// The property is named by string, and its value always comes back as a BSTR, whatever the
        /// property's own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemPropStrVal([In(), MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);

        /// <summary>
        /// The item to compare is given as a uint with its DataSourceTypes, and IgnoreUnique
        /// crosses as a VARIANT_BOOL. The result comes back only as a ReturnCodes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CompareTo([In()] uint Item, [In()] DataSourceTypes ItemType, [In()] bool IgnoreUnique);

        /// <summary>
        /// The new instance comes back as a uint, not an interface, so it is not a managed object
        /// and is not wrapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateNewInstance([In()] DataSourceTypes DataSourceType, out uint Instance);
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// APIObject is a read-only uint, like NativeObject below, and no shown code reads it.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Assigning a string marshals it to a new BSTR for the native setter, and reading returns
        /// a managed copy. PropertyValue is the only numeric field of the four.
        /// </summary>
        public virtual extern string PropertyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int PropertyValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string PropertyUnique
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string PropertyData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
