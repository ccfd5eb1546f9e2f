/*
 * Declares a managed wrapper for a creatable COM class whose CLSID is in the Guid attribute, so
 * `new ExtSourceTeamConfigRequestClass()` asks COM to create the object and runs no managed
 * constructor code. No member has a managed body. The runtime forwards each call to the COM object
 * through the interface that declares it, so all state, behaviour and any required call order live
 * on the COM side. The class lists many interfaces, so one instance can be cast to any of them.
 * Its methods report status as a ReturnCodes value and hand data back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// ComImport with Guid ties the class to the COM CLSID, and that CLSID must be registered or
    /// creation fails. FCanCreate marks the class as creatable. ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so members are reached only through the listed
    /// interfaces.
    /// </summary>
    [ComImport, Guid("A0006C71-E2B2-44BD-A97F-D7E6B9C5CD5C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ExtSourceTeamConfigRequestClass : IExtSourceTeamConfigRequest, ExtSourceTeamConfigRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime tells the runtime to supply the body by
        /// dispatching to the COM object. Every extern method below carries the same pair of
        /// attributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AssignResponse();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessNextAllowed();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ResetObject();
        /// <summary>
        /// The result arrives as a COM BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern public virtual string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Clear();
        /// <summary>
        /// Add and Remove take the item as a typed ICollectionItem interface pointer. AddItem and
        /// GetItem use a raw IUnknown, so a caller holding only an untyped COM object can still
        /// pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// Item comes back as an IUnknown wrapped in a managed object. Casting it to a COM
        /// interface makes the runtime query the COM object for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// Remove is overloaded: this overload takes an int position, the earlier one an
        /// ICollectionItem. C# picks the overload by argument type, so an int argument reaches this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Remove([In] int Index);
        /// <summary>
        /// IEnumerator and ICollection each declare a Count getter, so both are implemented
        /// explicitly and are reached only through a cast to that interface. The public Count
        /// property further down is the one seen through a class-typed reference.
        /// </summary>
        extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern int ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes First();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes Last();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddInfoItems([In] int Count);
        /// <summary>
        /// The item is returned through an IUnknown out parameter because the return slot carries
        /// the ReturnCodes status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// Source is a 32-bit unsigned value paired with a DataSourceTypes tag. ProcessPasswords,
        /// CopyFrom and CopyTo take the same pair shape and forward it unchanged to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// Three values are sent in one call: a status, an integer code and a message marshaled in
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
        /// <summary>
        /// Many of the methods from here to CustomSortIndex address an index by a string key
        /// marshaled as a BSTR. The methods ending in All or Indices take no key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RemoveIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes GetIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
        /// <summary>
        /// Two string keys are passed: the index key and the item's own key. GetItemFromIndex and
        /// RemoveItemFromIndex take the same key pair, and the item itself travels as an IDataItem
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddItemToIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RemoveItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes GetItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddItemToAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RemoveItemFromAll([In, MarshalAs(UnmanagedType.Interface)] IDataItem InfoItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes AddInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RemoveInfoItemIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ValidateIndexKey([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RemoveAllIndices();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ClearIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RefreshIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes RefreshAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes ClearAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes HasIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);
        /// <summary>
        /// ItemCount comes back through an out parameter, separate from the ReturnCodes status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes GetItemByIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
        /// <summary>
        /// C# cannot declare a property that takes arguments, so the parameterized COM property
        /// ItemsCount appears as this get_ method, called directly with an index key. It returns
        /// the int itself, so unlike most members here it carries no ReturnCodes status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual int get_ItemsCount([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        /// <summary>
        /// StartIndex and EndIndex are forwarded as plain ints alongside the sort property name.
        /// Whether the range is inclusive, and what happens when StartIndex exceeds EndIndex, are
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern public virtual ReturnCodes CustomSortIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int StartIndex, [In] int EndIndex, [In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [In] bool CaseSensitive);
        /// <summary>
        /// These extern properties omit MethodCodeType.Runtime but are forwarded to COM like the
        /// methods. LastError has a setter, so managed code can overwrite the stored status as well
        /// as read it.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode and ErrorString have no setter. Managed code only reads them.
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
        /// The object type marshals as a COM VARIANT, so the managed value may be a COM wrapper or
        /// a boxed value depending on what the COM side returns.
        /// </summary>
        public virtual extern object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This public Count is separate from the explicit IEnumerator.Count and ICollection.Count
        /// slots above, which are reached only through casts.
        /// </summary>
        public virtual extern int Count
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
        /// The uint is passed through from the COM object and is not interpreted anywhere in
        /// managed code here.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
