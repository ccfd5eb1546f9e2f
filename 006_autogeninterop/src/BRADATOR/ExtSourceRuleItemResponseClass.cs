/*
 * Declares managed wrappers for two COM coclasses, each identified by the CLSID in its Guid
 * attribute. Creating one with new makes the runtime create the unmanaged object. Every extern
 * member marked InternalCall is forwarded by the interop layer to that object and has no managed
 * body. The first wrapper combines lifecycle calls, a list with a cursor, copying from a source,
 * error reporting and string-keyed indices over data items; the second is a single data item that
 * also exposes three related objects. Neither class declares fields, so state such as cursor
 * position, indices and the last error lives in the COM object, and calls on one instance affect
 * what later calls on it return.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
	// Summary:
	//     The class representing the COM component.
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8DC63162-CE6D-4B64-B040-233EA0757380")]
	public class ExtSourceRuleItemResponseClass : IExtSourceRuleItemResponse, ExtSourceRuleItemResponse, IResponse, IBaseAutoObject, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError, IMultiIndexInfoObject
	{
		/// <summary>
		/// Lifecycle calls. Each returns a ReturnCodes value that the caller has to inspect,
		/// because the result is not turned into a managed exception by this wrapper.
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
		/// The return value is marshalled as a BSTR, which the interop layer copies into a managed
		/// string and then frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Clear();
		/// <summary>
		/// There are two Remove overloads: this one matches an ICollectionItem reference, and the
		/// one further down takes an integer position. An int argument picks the positional
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
		/// <summary>
		/// AddItem and GetItem pass the element as IUnknown through object. A caller of GetItem
		/// must cast the result to the interface it needs, and that cast performs a QueryInterface
		/// on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown)][In] object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([In] int Index);
		/// <summary>
		/// IEnumerator and ICollection both declare Count, so each has an explicit implementation.
		/// Neither Count is visible on the class itself, and code must cast to one of those
		/// interfaces to read it.
		/// </summary>
		extern int IEnumerator.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ICollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Cursor calls with no arguments. Any position they change is held in the COM object,
		/// since this wrapper keeps nothing between calls.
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
		/// <summary>
		/// ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo each take a uint with a
		/// DataSourceTypes value. The uint crosses as a plain 32-bit number, so it is not a managed
		/// reference and keeps nothing alive.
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
		/// Takes a ReturnCodes value, an int and a BSTR string, the same three types exposed by the
		/// LastError, ErrorCode and ErrorString properties below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In][MarshalAs(UnmanagedType.BStr)] string ErrorString);
		/// <summary>
		/// Index members identify an index by an IndexKey string, and item-level calls add a second
		/// InfoItemKey string. Both strings are marshalled as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RemoveIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItemToIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In][MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)][In] IDataItem InfoItem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RemoveItemFromIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In][MarshalAs(UnmanagedType.BStr)] string InfoItemKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItemFromIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In][MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
		/// <summary>
		/// AddItemToAll and RemoveItemFromAll take only the item, with no index name or item key,
		/// unlike AddItemToIndex and RemoveItemFromIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItemToAll([MarshalAs(UnmanagedType.Interface)][In] IDataItem InfoItem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RemoveItemFromAll([MarshalAs(UnmanagedType.Interface)][In] IDataItem InfoItem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddInfoItemIndices();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RemoveInfoItemIndices();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ValidateIndexKey([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RemoveAllIndices();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ClearIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RefreshIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes RefreshAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ClearAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes HasIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		/// <summary>
		/// IndexOfItem and CountOfItem return their answers through out ints, and the ReturnCodes
		/// value carries only the status. The out value should be read only after the status has
		/// been checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes IndexOfItem([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In][MarshalAs(UnmanagedType.BStr)] string InfoItemKey, out int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CountOfItem([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In][MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [In] bool CompCaseSensitive, out int ItemCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItemByIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int InfoItemIndex, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
		/// <summary>
		/// SpecialName marks this method as the getter of an indexed property named ItemsCount. C#
		/// cannot declare such a property, so callers call get_ItemsCount with the index key.
		/// Unlike most members here, it returns the number itself rather than a ReturnCodes status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_ItemsCount([In][MarshalAs(UnmanagedType.BStr)] string IndexKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CustomSortIndex([In][MarshalAs(UnmanagedType.BStr)] string IndexKey, [In] int StartIndex, [In] int EndIndex, [In][MarshalAs(UnmanagedType.BStr)] string SortProperty, [In] bool CaseSensitive);
		/// <summary>
		/// LastError is the only property in this class with a setter, so a caller can store a
		/// status into the object. ErrorCode and ErrorString are read-only.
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
		public virtual extern ICollectionItem CurrentItem
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// NativeObject is returned as a bare uint rather than as a managed object, so holding the
		/// value does not keep any COM object alive.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
	/// <summary>
	/// Wraps a second coclass with its own CLSID. It shares the lifecycle calls, ToStr, CopyFrom,
	/// CopyTo, LastError and NativeObject with the class above, but implements IDataItem instead of
	/// the collection, enumerator and index interfaces.
	/// </summary>
	[ComImport]
	[Guid("B6BB90CD-30AE-45CB-A82E-2726A6D0E894")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ExtSourceTeamConfigClass : IExtSourceTeamConfig, ExtSourceTeamConfig, IBaseAutoObject, IDataItem
	{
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
		public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
		/// <summary>
		/// The property name goes in as a BSTR and the value comes back in an out BSTR, so values
		/// are looked up by name as strings rather than through typed members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
		/// <summary>
		/// Takes the other item as a uint with a DataSourceTypes value, the same pair that CopyFrom
		/// uses, rather than as an IDataItem reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
		/// <summary>
		/// The new instance comes back through an out uint rather than as a wrapper object, so the
		/// caller gets only the number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
		public virtual extern ReturnCodes LastError
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		/// <summary>
		/// APIObject and NativeObject are both read-only uint getters.
		/// </summary>
		public virtual extern uint APIObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// The three ExtSourceRule properties are typed as object. Callers must cast each one to
		/// the interface they need; on a COM wrapper that cast performs a QueryInterface and throws
		/// InvalidCastException if the interface is not supported.
		/// </summary>
		public virtual extern object ExtSourceRuleGroup
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern object ExtSourceRuleHeader
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern object ExtSourceRuleItem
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
}
