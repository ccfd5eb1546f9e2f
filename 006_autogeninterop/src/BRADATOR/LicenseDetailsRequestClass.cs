/*
 * Declares two COM class wrappers whose members have no managed bodies: a request object that also
 * acts as a collection, cursor, error holder and multi-index store, and a keyed collection that
 * can nest further indices. Each `extern` member is forwarded by the runtime to the native object
 * created from the class Guid, so any state, such as the current position, the indices or the last
 * error, lives on the native side. Methods marked PreserveSig hand back the native result as-is,
 * so failures arrive as `ReturnCodes` values, while the property accessors use the default
 * HRESULT-to-exception translation. The request's `GetIndex` hands out an `IKeyCollection`, which
 * is one of the interfaces `MultiKeyCollectionClass` implements.
 */
namespace BRADATOR
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


  /// <summary>
  /// Because of `ComImport` with this Guid, `new LicenseDetailsRequestClass()` asks COM to create
  /// the class registered under this CLSID. `FCanCreate` marks it as creatable.
  /// `ClassInterfaceType.None` means no class interface is generated, so COM clients reach it
  /// through the interfaces it lists. If the Guid is changed, the wrapper points at a different
  /// registration, and creation fails with a COM exception when that registration does not exist.
  /// </summary>
  [Guid("89F6FFE0-939C-4A0E-A9BA-7FB521F09123")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class LicenseDetailsRequestClass : ILicenseDetailsRequest, LicenseDetailsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
  {
    /// <summary>
    /// Each method here that returns `ReturnCodes` is PreserveSig, so the native status reaches the
    /// caller unchanged with no exception thrown. A caller that discards the value also discards
    /// any failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AssignResponse();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ProcessNextAllowed();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes InitializeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Validate();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes FinalizeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ResetObject();
    /// <summary>
    /// With PreserveSig the BSTR the native side returns is the result itself, so there is no
    /// status code to inspect. The marshaler copies it into a managed string and frees the BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToStr();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Clear();
    /// <summary>
    /// `Add` marshals its argument as an `ICollectionItem` interface pointer, while `AddItem` below
    /// accepts any object and passes it as a raw IUnknown. For a managed object, that means a COM
    /// callable wrapper is handed out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    /// <summary>
    /// This overload and `Remove(int)` further down are chosen by the static type of the argument.
    /// An integer literal always reaches the index form, and a reference typed as `ICollectionItem`
    /// reaches this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
    /// <summary>
    /// The item comes back as IUnknown wrapped in a runtime callable wrapper. Casting it to a
    /// specific interface performs a QueryInterface, and the cast throws `InvalidCastException` if
    /// the native object does not support that interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In] int Index);
    /// <summary>
    /// Both `Count` getters are explicit interface implementations, so a reference typed as the
    /// class exposes no `Count`. Cast to `IEnumerator` or `ICollection` first; each cast reaches
    /// that interface's own native slot.
    /// </summary>
    extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    extern int ICollection.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Reset();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Next();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Previous();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes First();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Last();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddInfoItems([In] int Count);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RemoveIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItemToIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RemoveItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItemToAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RemoveItemFromAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddInfoItemIndices();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RemoveInfoItemIndices();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ValidateIndexKey([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RemoveAllIndices();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ClearIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RefreshIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes RefreshAll();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ClearAll();
    /// <summary>
    /// `HasIndex` has no out parameter, so its `ReturnCodes` value is the only answer it gives.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes HasIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);
    /// <summary>
    /// A C# `bool` on a COM method is marshaled by default as a VARIANT_BOOL. That means true
    /// travels as -1 and false as 0, and the same applies to `CaseSensitive` in `CustomSortIndex`.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItemByIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
    /// <summary>
    /// `SpecialName` marks this as the getter of a property that takes a parameter. C# cannot use
    /// it as a property, so it is called as `get_ItemsCount(key)`. With PreserveSig the `int` it
    /// returns is the value itself, with no separate status.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName]
    public virtual extern int get_ItemsCount([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
    /// <summary>
    /// `StartIndex` and `EndIndex` are passed through as plain 32-bit integers. The managed wrapper
    /// checks neither their range nor their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CustomSortIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int StartIndex, [In] int EndIndex, [In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [In] bool CaseSensitive);
    /// <summary>
    /// The accessors on these properties are not PreserveSig, so a failing HRESULT from the native
    /// getter or setter becomes a `COMException`, unlike the status-returning methods above. The
    /// setter lets a caller overwrite the stored status.
    /// </summary>
    public virtual extern ReturnCodes LastError
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// `ErrorCode` and `ErrorString` are read-only here; the only way shown to set error details is
    /// the `AssignErrorsToAll` method.
    /// </summary>
    public virtual extern int ErrorCode
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    /// <summary>
    /// With no explicit `MarshalAs`, a string property on a COM interface uses the default BSTR
    /// marshaling, so this behaves like the explicitly marked BSTR members.
    /// </summary>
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
    /// `RequestType` and `RequestSubType` can both be read and written, and values cross as the
    /// underlying enum integers. A value outside the enum's named members is passed through without
    /// a managed check.
    /// </summary>
    public virtual extern RequestTypes RequestType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern RequestSubTypes RequestSubType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// `RequestItem` is typed `object`, so callers must cast it to an interface, which triggers a
    /// QueryInterface on the native object.
    /// </summary>
    public virtual extern object RequestItem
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
    /// `NativeObject` is a 32-bit unsigned value, the same type as the `Source` and `Destination`
    /// arguments; it is read-only.
    /// </summary>
    public virtual extern uint NativeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
  }

  /// <summary>
  /// `MultiKeyCollectionClass` follows the same ComImport pattern under its own CLSID. `new`
  /// creates the native object, and `ClassInterfaceType.None` leaves the listed interfaces as the
  /// only way in.
  /// </summary>
  [Guid("4B7B667E-175F-437B-89DE-FC263F8013EC")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class MultiKeyCollectionClass : IMultiKeyCollection, MultiKeyCollection, IKeyCollection, ICollection, IBaseAutoObject, IEnumerator
  {
    /// <summary>
    /// The `DispId` values identify these members for late-bound IDispatch callers. Renumbering
    /// them would route such calls to different members, while early-bound calls through the
    /// interfaces would not change.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(203)]
    public virtual extern ReturnCodes SetKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysObj, [In, MarshalAs(UnmanagedType.Interface)] IKeyManager ManagerObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(204)]
    public virtual extern ReturnCodes SetManagerKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyManager ManagerObj);
    /// <summary>
    /// `AddNextIndex`, `GetNextIndex` and `RemoveNextIndex` all address the nested index by the
    /// same `int` position. `AddNextIndex` and `GetNextIndex` return the nested index as another
    /// `IMultiKeyCollection`.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(205)]
    public virtual extern ReturnCodes AddNextIndex([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(206)]
    public virtual extern ReturnCodes GetNextIndex([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(207)]
    public virtual extern ReturnCodes RemoveNextIndex([In] int Index);
    /// <summary>
    /// `KeysValues` is passed as an `IKeyCollection` interface pointer, and the result comes back
    /// as an `IMultiKeyCollection`. A caller can therefore keep navigating with the same interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(208)]
    public virtual extern ReturnCodes GetLeafIndex([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    /// <summary>
    /// `AddItem` has three overloads: `IKeyManager`, `(string, object)` and `object`. They are
    /// resolved by static type, so an argument typed `object` goes to the IUnknown overload even
    /// when the instance also implements `IKeyManager`.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(209)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.Interface)] IKeyManager Item);
    /// <summary>
    /// `GetItem` is overloaded on `IKeyCollection`, `string` and `int`. `GetItem(null, out x)` does
    /// not compile because it is ambiguous between the first two, so a null key needs a cast to
    /// choose the overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(210)]
    public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(211)]
    public virtual extern ReturnCodes RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(213)]
    public virtual extern ReturnCodes GetNextKeys([MarshalAs(UnmanagedType.Interface)] out IKeyCollection KeysObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(214)]
    public virtual extern ReturnCodes GetSubIndex([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    /// <summary>
    /// `KeyName` travels as a BSTR, and the named collection is returned as an `IKeyCollection`
    /// interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(215)]
    public virtual extern ReturnCodes GetCollection([In, MarshalAs(UnmanagedType.BStr)] string KeyName, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection CollectionObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(216)]
    public virtual extern ReturnCodes CreateNewInstance([MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection Instance);
    /// <summary>
    /// `Remove(string)` and `Remove(ICollectionItem)` make `Remove(null)` ambiguous at compile
    /// time, so a cast is needed there too.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.BStr)] string KeyValue);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Get([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.Interface)] out ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In, MarshalAs(UnmanagedType.IUnknown)] object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    /// <summary>
    /// `IndexOfItem` and `CountOfItem` return their figure through an out `int`, while the status
    /// comes back as `ReturnCodes`.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, out int Index);
    /// <summary>
    /// `CompCaseSensitive` is marshaled as a VARIANT_BOOL, as with the request class.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In] bool CompCaseSensitive, out int ItemCount);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Clear();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes InitializeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Validate();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes FinalizeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ResetObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToStr();
    /// <summary>
    /// As in the request class, `Count` is reachable only after casting to `IEnumerator` or
    /// `ICollection`.
    /// </summary>
    extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    extern int ICollection.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Reset();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Next();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Previous();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes First();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Last();
    /// <summary>
    /// These properties are not PreserveSig, so native failures surface as exceptions rather than
    /// `ReturnCodes`. `LastError` is the only one of them that can be written.
    /// </summary>
    public virtual extern ReturnCodes LastError
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern int CurrentIndex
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
    /// `NativeObject` is exposed as a read-only 32-bit unsigned value, with no conversion applied.
    /// </summary>
    public virtual extern uint NativeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
  }

}
