/*
 * Exposes a creatable COM class to managed code as a request object that implements a family of
 * collection, enumerator, indexed-lookup, error and async interfaces. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the COM object and no logic runs in C#.
 * Callers get outcomes as ReturnCodes values and further results through out parameters, and
 * strings cross the boundary as BSTRs. The class declares no fields, so items, indices and error
 * values live behind the COM object rather than in managed state.
 */
namespace BRADATOR
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes constructing the class ask COM for the coclass with that
    /// CLSID, and FCanCreate marks it creatable. ClassInterfaceType.None generates no class
    /// interface, so COM clients reach members only through the listed interfaces. IEnumerator and
    /// ICollection here resolve to this namespace's interfaces, because System.Collections is not
    /// imported.
    /// </summary>
    [ComImport, Guid("13E0EDEA-7F86-405C-8FA7-0DC4C94649BC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HuntDeviceDetailsRequestClass : IHuntDeviceDetailsRequest, HuntDeviceDetailsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// IndexKey names a keyed index, and the other index methods, such as HasIndex, GetIndex,
        /// ClearIndex, RefreshIndex and RemoveIndex, take the same string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        /// <summary>
        /// Takes the item as a raw IUnknown, unlike Add, which requires an ICollectionItem
        /// interface pointer. CreateInfoItem and GetItem hand items out in that same object form,
        /// so their results match this parameter's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItemToAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        /// <summary>
        /// Files InfoItem under InfoItemKey in the index named IndexKey. GetItemFromIndex,
        /// IndexOfItem, CountOfItem and RemoveItemFromIndex take the same pair of keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItemToIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        /// <summary>
        /// The three arguments mirror the LastError, ErrorCode and ErrorString properties, which
        /// are the only other members carrying those types together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignResponse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ClearAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ClearIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        /// <summary>
        /// Source is passed as a bare uint alongside a DataSourceTypes value, not as a managed
        /// object. CopyTo, ProcessNewInfo and ProcessPasswords use the same pairing, and
        /// VerifySourceType accepts the tag alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The count comes back through ItemCount, while the return value carries only the status.
        /// CompCaseSensitive decides whether key comparison respects case.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// StartIndex and EndIndex bound the range to sort, and SortProperty is a string naming
        /// what to sort by. CaseSensitive plays the same role as CompCaseSensitive in CountOfItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CustomSortIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int StartIndex, [In] int EndIndex, [In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [In] bool CaseSensitive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        /// <summary>
        /// First, Last, Next, Previous and Reset return only a status, and no position comes back
        /// from these calls themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes First();
        /// <summary>
        /// SpecialName marks this as the getter of an ItemsCount property that takes IndexKey. C#
        /// cannot declare a parameterised property, so it is called as a plain method, and it
        /// returns the int directly instead of a status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_ItemsCount([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
        /// <summary>
        /// Looks up by plain int position and returns an IUnknown. GetItemByIndex instead needs an
        /// IndexKey and yields a typed IDataItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemByIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes HasIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Last();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RefreshAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RefreshIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// Overloads Remove by position, while the overload above takes an ICollectionItem pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveAllIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveItemFromAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes RemoveItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The return value is marshalled from a BSTR. It yields its text directly, with no
        /// ReturnCodes status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ValidateIndexKey([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);

        // Properties
        extern int IEnumerator.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit implementation for ICollection, also separate from the public Count, so each
        /// interface gets its own accessor.
        /// </summary>
        extern int ICollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Settable, unlike ErrorCode and ErrorString, which have only getters.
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
        /// RequestType and RequestSubType are both settable, so callers can assign them before
        /// using the request.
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
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The only member typed with IHuntDeviceDetails. Every other item member works with
        /// ICollectionItem, IDataItem or IUnknown.
        /// </summary>
        public virtual extern IHuntDeviceDetails RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool UpdateCurrent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Settable boolean. It stays alongside ProcessNextAllowed and the two Allowed properties
        /// below, which share the same error types.
        /// </summary>
        public virtual extern bool ProcessNextOnErr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Paired with ErrorCodeAllowed. It takes ReturnCodes and int values just as LastError and
        /// ErrorCode hold them.
        /// </summary>
        public virtual extern ReturnCodes LastErrorAllowed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int ErrorCodeAllowed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only uint, of the same type as the Source and Destination arguments of CopyFrom and
        /// CopyTo.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
