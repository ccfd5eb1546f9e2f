/*
 * Declares a managed wrapper over a COM class. None of its members has a managed body: each method
 * and property is extern with InternalCall, so the runtime forwards every call to the COM object
 * identified by the class GUID. One object plays several roles through the same instance. It holds
 * request settings (RequestType, RequestSubType, RequestItem) and an ordered collection with a
 * cursor. It also has copy and validation calls that take a uint together with a DataSourceTypes
 * value, error properties, and named indexes over data items. Nearly every method reports its
 * outcome only through a ReturnCodes value, so each call's result has to be checked. All state
 * lives in the COM object, and the class keeps no managed fields.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is marked ComImport, new creates the COM object registered under this GUID
    /// instead of running managed construction, and it throws a COMException if no such class is
    /// registered. ClassInterface((short) 0) is ClassInterfaceType.None, so no extra class
    /// interface is generated and members are reached through the listed interfaces.
    /// TypeLibType((short) 2) is the FCanCreate flag.
    /// </summary>
    [ClassInterface((short) 0), Guid("2022298C-BC47-483A-ADCC-B951B0A20ED9"), ComImport, TypeLibType((short) 2)]
    public class AXLDeviceLinesPropsRequestClass : IAXLDeviceLinesPropsRequest, AXLDeviceLinesPropsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject, IKeyManagerProvider, IMultiKeyInfoObject
    {
        /// <summary>
        /// These request and lifecycle calls return no data at all, so the ReturnCodes value is the
        /// only thing a caller can inspect to see how each one went.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignResponse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The COM side hands back a BSTR. The marshaler copies it into a managed string and
        /// releases the BSTR, so the caller holds only the managed copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Add and Remove pass the item as an interface pointer, so the argument must implement
        /// ICollectionItem. AddItem below accepts any COM object, marshaled as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface), In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface), In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown), In] object Item);
        /// <summary>
        /// GetItem returns the element as an untyped IUnknown-marshaled object. Casting it to an
        /// interface makes the runtime query the COM object, and the cast throws
        /// InvalidCastException if that interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// This Remove overload takes a position, while the one above takes the item itself. An int
        /// argument picks this overload, and an argument typed only as object matches neither and
        /// will not compile without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// IEnumerator and ICollection resolve to this namespace's own interfaces, not
        /// System.Collections, and both declare Count. Because both Count implementations are
        /// explicit, Count can only be read through a reference typed as one of those interfaces,
        /// never through the class type.
        /// </summary>
        extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Iteration goes through Reset, Next, Previous, First and Last, each of which returns
        /// ReturnCodes rather than bool. The position is read back through CurrentIndex and
        /// CurrentItem further down, and the class declares no GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes First();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Last();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        /// <summary>
        /// Like GetItem, CreateInfoItem returns an untyped object, which has to be cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo pass the other side as a bare uint
        /// plus a DataSourceTypes value. Neither is checked on the managed side, and both go to the
        /// COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// AssignErrorsToAll takes the same three values the error properties below expose: a
        /// ReturnCodes, an int code and a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [MarshalAs(UnmanagedType.BStr), In] string ErrorString);
        /// <summary>
        /// The index calls are keyed by BSTR strings: IndexKey picks an index and InfoItemKey picks
        /// an entry within it. A null string goes across as a null BSTR rather than being rejected
        /// in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItemToIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.BStr), In] string InfoItemKey, [MarshalAs(UnmanagedType.Interface), In] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveItemFromIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.BStr), In] string InfoItemKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemFromIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.BStr), In] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItemToAll([MarshalAs(UnmanagedType.Interface), In] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveItemFromAll([MarshalAs(UnmanagedType.Interface), In] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateIndexKey([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveAllIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ClearIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RefreshIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RefreshAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ClearAll();
        /// <summary>
        /// HasIndex has no out parameter, so the returned code is the only answer it gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes HasIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        /// <summary>
        /// IndexOfItem and CountOfItem write their results to out ints. Read those together with
        /// the returned code rather than on their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes IndexOfItem([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.BStr), In] string InfoItemKey, out int Index);
        /// <summary>
        /// CompCaseSensitive has no MarshalAs, so COM interop sends it as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CountOfItem([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [MarshalAs(UnmanagedType.BStr), In] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemByIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        /// <summary>
        /// SpecialName marks this as the getter of a property that takes an index key. C# has no
        /// syntax for named indexed properties, so it is called as get_ItemsCount(key), and it
        /// returns the int directly instead of a ReturnCodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_ItemsCount([MarshalAs(UnmanagedType.BStr), In] string IndexKey);
        /// <summary>
        /// StartIndex, EndIndex, SortProperty and the VARIANT_BOOL CaseSensitive flag are passed
        /// through unchecked. Any range or property-name problem is therefore left to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CustomSortIndex([MarshalAs(UnmanagedType.BStr), In] string IndexKey, [In] int StartIndex, [In] int EndIndex, [MarshalAs(UnmanagedType.BStr), In] string SortProperty, [In] bool CaseSensitive);
        /// <summary>
        /// The key manager comes back through an out IKeyManager, again alongside a ReturnCodes
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetKeyManager([MarshalAs(UnmanagedType.Interface)] out IKeyManager ManagerObj);
        /// <summary>
        /// LastError is the only error property with a setter. ErrorCode and ErrorString can only
        /// be read from managed code.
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
        /// RequestItem is typed as IAXLDeviceLinesProps and has only a getter, so the request's
        /// item can be read but not replaced from here.
        /// </summary>
        public virtual extern IAXLDeviceLinesProps RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// MultiKeyObj has both a getter and a setter, so a different IMultiKeyCollection can be
        /// assigned from managed code.
        /// </summary>
        public virtual extern IMultiKeyCollection MultiKeyObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a plain uint rather than an object reference, so holding the value does
        /// not keep any COM object alive.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
