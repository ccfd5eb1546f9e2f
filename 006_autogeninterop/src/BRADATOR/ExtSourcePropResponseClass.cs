/*
 * Three runtime-callable wrappers for COM classes: a response collection of external-source
 * property items, a request collection for rule groups, and a single rule-group data item.
 * Creating an instance with new makes the runtime activate the COM class whose CLSID is the Guid
 * on that class. That class must be registered on the machine; otherwise activation throws a
 * COMException. Every member is extern and InternalCall, so each call goes straight through COM
 * interop to the native object. Results come back as ReturnCodes values or out parameters rather
 * than exceptions. The wrappers keep no managed state of their own, so any ordering rules between
 * calls are enforced by the native side, not here.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks the class as implemented by COM, and the Guid serves as the CLSID used on
    /// activation. TypeLibType(2) is the type-library flag that allows the class to be created.
    /// ClassInterface None means no class-level dispatch interface is exposed, so late-bound or
    /// native callers reach members only through the listed interfaces. The class implements both
    /// the collection and multi-index interface families, so one native object serves as a flat
    /// list, a cursor and a set of keyed indexes.
    /// </summary>
    [Guid("A2A0E3CF-D86D-463E-A5F6-ACA836C3F1E6"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ExtSourcePropResponseClass : IExtSourcePropResponse, ExtSourcePropResponse, IResponse, IBaseAutoObject, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
    {
        /// <summary>
        /// Signatures in this block are shared almost verbatim with the request class below. They
        /// must stay in the same order and shape as the COM interfaces they implement, because
        /// interop maps each interface method to a vtable slot by position.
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
        /// The returned BSTR is copied into a managed string and released by the marshaller. This
        /// method returns the text directly, unlike the other methods, which report status through
        /// ReturnCodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// The Remove overload taking ICollectionItem is paired with one taking an int below. The
        /// runtime marshals each parameter as its declared type: an interface pointer here, a
        /// 32-bit integer there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// AddItem and GetItem pass the item as a bare IUnknown rather than a typed interface. The
        /// caller gets back a runtime-callable wrapper and must cast it to the interface it
        /// expects, and that cast triggers a QueryInterface that can fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// Both IEnumerator and ICollection declare Count, so each is implemented explicitly. A
        /// plain reference to this class cannot read Count; cast to one of the two interfaces
        /// first. Each cast may route to a different native entry point.
        /// </summary>
        extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Reset();
        /// <summary>
        /// Next, Previous, First and Last move the native cursor. CurrentIndex and CurrentItem
        /// below read its position, so read them only after one of these calls has returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes First();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Last();
        /// <summary>
        /// AddInfoItems takes a count, while CreateInfoItem hands back a single new item as
        /// IUnknown. Both leave allocation and ownership of the items to the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// Several methods here take a uint together with a DataSourceTypes value. The uint is
        /// passed by value as a raw 32-bit number, and this wrapper does not check it against the
        /// type tag before handing both to the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// ErrorCode and ErrorString are read-only on this wrapper, so this call, along with
        /// whatever the native side does, is the only way shown here to set all three error values
        /// at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
        /// <summary>
        /// The methods from AddIndex through CustomSortIndex manage named indexes, keyed by a BSTR
        /// IndexKey. The name passed in must match the exact string used when the index was added,
        /// because the managed side does no normalising.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItemToIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey);
        /// <summary>
        /// GetItemFromIndex and GetItemByIndex both return an IDataItem. The first looks it up by
        /// item key within the named index, the second by integer position within that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItemToAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveItemFromAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ValidateIndexKey([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveAllIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ClearIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RefreshIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RefreshAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ClearAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes HasIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        /// <summary>
        /// IndexOfItem reports the position through its out int. Check the returned ReturnCodes
        /// before using that position, because the out value is whatever the native code wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);
        /// <summary>
        /// CompCaseSensitive is a managed bool. Under the default COM interop rules it is
        /// marshalled as a VARIANT_BOOL, so the native side sees -1 for true and 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemByIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        /// <summary>
        /// get_ItemsCount is a parameterized COM property getter. C# cannot declare named indexed
        /// properties, so it appears as an ordinary method that takes the index key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ItemsCount([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        /// <summary>
        /// CustomSortIndex sorts a StartIndex-to-EndIndex range of the named index by SortProperty.
        /// No range checks are done in managed code, so any bounds rules are enforced natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CustomSortIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int StartIndex, [In] int EndIndex, [In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [In] bool CaseSensitive);
        /// <summary>
        /// LastError is both readable and writable, unlike ErrorCode and ErrorString. Setting it
        /// changes only the status code, not the accompanying code or text.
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
        /// ResponseItem is typed as IExtSourceProp, so callers get the item interface directly
        /// without a cast. RequestItem on the request class is typed as object instead.
        /// </summary>
        public virtual extern IExtSourceProp ResponseItem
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
        /// NativeObject exposes the underlying object as a raw 32-bit value. It is the same kind of
        /// value the uint Source and Destination parameters accept elsewhere in this file.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// The request wrapper shares the IBaseAutoObject, collection and error members with the
    /// response wrapper. It adds IAsync, the request type and subtype, and RequestItem. It does not
    /// implement IMultiIndexInfoObject, so none of the named-index methods exist on it.
    /// </summary>
    [Guid("42C91483-4586-419A-AFE2-92E046762CB7"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ExtSourceRuleGroupRequestClass : IExtSourceRuleGroupRequest, ExtSourceRuleGroupRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError
    {
        /// <summary>
        /// AssignResponse and ProcessNextAllowed are the IAsync members. Their effect and their
        /// order relative to other calls are decided entirely by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AssignResponse();
        /// <summary>
        /// ProcessNextAllowed returns only a ReturnCodes value. Any yes or no answer it gives has
        /// to be read from that code, not from a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// The two Count properties are explicit for the same reason as in the response class:
        /// IEnumerator and ICollection both define Count.
        /// </summary>
        extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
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
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
        /// <summary>
        /// LastError, ErrorCode and ErrorString follow the same pattern as in the response class.
        /// Only LastError has a setter, and AssignErrorsToAll sets all three.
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
        /// RequestType and RequestSubType are read-write enum properties. Setting them only
        /// forwards the value to the native request, and nothing here checks that the pair makes
        /// sense together.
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
        public virtual extern ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RequestItem comes back as object, so callers must cast it to the item interface they
        /// expect. An unsupported cast fails at runtime with an InvalidCastException.
        /// </summary>
        public virtual extern object RequestItem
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
    /// The rule-group wrapper is a single data item, not a collection. Apart from the base
    /// lifecycle and copy methods it only offers item comparison, instance creation and string
    /// property lookup, plus three rule-group properties.
    /// </summary>
    [Guid("0CD7DE5E-3E4E-407C-8833-842E029471E7"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ExtSourceRuleGroupClass : IExtSourceRuleGroup, ExtSourceRuleGroup, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// GetItemPropStrVal looks up a property by its name as a string and returns the value as a
        /// BSTR out parameter. A misspelt name surfaces only through the returned ReturnCodes,
        /// since there is no compile-time check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// CompareTo takes the other item as a raw uint plus its DataSourceTypes value, not as an
        /// interface. IgnoreUnique is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// CreateNewInstance returns the new instance as a raw uint through its out parameter. That
        /// is the same value form CopyFrom and CopyTo accept, so the result can be passed straight
        /// back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// APIObject and NativeObject are both read-only uint values on this item. Which one a
        /// given uint parameter expects is not stated in this wrapper.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// MaxRecords is an int with a setter that forwards to native code unchecked, so zero or
        /// negative values are passed through as-is.
        /// </summary>
        public virtual extern int MaxRecords
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// SourceRuleUniqueRef and SourceUniqueRef are BSTR string properties. Each assignment
        /// allocates a new BSTR for the native side, and each read copies the native string into a
        /// new managed string.
        /// </summary>
        public virtual extern string SourceRuleUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string SourceUniqueRef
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
