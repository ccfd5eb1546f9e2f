/*
 * Declares three COM coclass wrappers in which every method and accessor is an extern InternalCall
 * stub, so the runtime forwards each call to the underlying COM object and no managed code runs.
 * The first two classes share the same lifecycle, collection, cursor, info and error members. The
 * request class adds request type fields, a request item and two request-only operations, and the
 * response class adds a response item. The third class is a single data item with copy, compare,
 * property lookup and instance creation. Other objects are passed as plain uint values paired with
 * a DataSourceTypes tag, and most calls report their outcome as a ReturnCodes value.
 */
using System.Runtime.InteropServices;

namespace BRADATOR
{
	/// <summary>
	/// With ComImport and the Guid, `new DefaultDetailsRequestClass()` creates the COM object
	/// registered under that CLSID instead of a managed object, and it throws COMException if that
	/// class is not registered. ClassInterface((short)0) is ClassInterfaceType.None, so there is no
	/// separate class interface and calls go through the listed interfaces. TypeLibType((short)2)
	/// is TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.Guid("B61855C3-0F9C-4060-A070-9089A71B2ECA")]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	public class DefaultDetailsRequestClass : IDefaultDetailsRequest, DefaultDetailsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError
	{
		/// <summary>
		/// AssignResponse and ProcessNextAllowed exist only on the request class. As with every
		/// method here, a non-success ReturnCodes value comes back as an ordinary return value and
		/// raises no exception by itself, so callers must test it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignResponse();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ProcessNextAllowed();

		/// <summary>
		/// InitializeObject, Validate, FinalizeObject and ResetObject appear with the same
		/// signatures on all three classes, each of which lists IBaseAutoObject. Code that only
		/// needs these calls can therefore hold any of them through that interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes InitializeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Validate();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes FinalizeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ResetObject();

		/// <summary>
		/// The BSTR returned by the COM object is copied into a managed string and freed by the
		/// marshaller, so the caller owns no native memory afterwards. A null BSTR arrives as null
		/// rather than as an empty string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Clear();

		/// <summary>
		/// The item is marshalled as a COM interface pointer, so the argument must be an object the
		/// runtime can expose as ICollectionItem. Because the parameter is [In] only, nothing is
		/// copied back into it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Add([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		/// <summary>
		/// AddItem accepts any object as IUnknown. An RCW passes its underlying COM pointer, while
		/// a managed object is wrapped in a COM-callable wrapper for the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItem([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.IUnknown)] object Item);

		/// <summary>
		/// The out IUnknown arrives as an RCW, or as null if the COM object returns a null pointer.
		/// Casting it to a library interface performs QueryInterface and throws
		/// InvalidCastException if that interface is unsupported.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItem([System.Runtime.InteropServices.In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);

		/// <summary>
		/// This overloads Remove(ICollectionItem). An int argument selects removal by index, while
		/// an item or a null literal selects the interface overload, because int cannot take null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IEnumerator and ICollection both declare Count, so each is implemented explicitly and
		/// the class has no public Count. Read it through a cast such as ((ICollection)obj).Count.
		/// Because System.Collections is not imported, these names resolve to the library's own
		/// interfaces.
		/// </summary>
		extern int IEnumerator.Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The two explicit Count getters sit in separate interface slots and are separate native
		/// calls, so whether they return the same number is up to the COM object.
		/// </summary>
		extern int ICollection.Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// None of these cursor calls returns an element, only a ReturnCodes status, so any current
		/// position or item has to be read afterwards through CurrentIndex or CurrentItem.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Reset();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Next();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Previous();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes First();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Last();

		/// <summary>
		/// Count goes to the COM object as is, with no managed range check, so zero or negative
		/// values reach native code unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddInfoItems([System.Runtime.InteropServices.In] int Count);

		/// <summary>
		/// The new object comes back as an RCW that keeps the native object alive until it is
		/// collected or released with Marshal.ReleaseComObject.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);

		/// <summary>
		/// ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo take a uint plus a DataSourceTypes
		/// tag. The uint is a plain 32-bit value, so nothing on the managed side checks that it
		/// matches the tag.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ProcessNewInfo([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		/// <summary>
		/// VerifySourceType takes only the tag, so it can be called before any uint value is at
		/// hand.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes VerifySourceType([System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ProcessPasswords([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyFrom([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyTo([System.Runtime.InteropServices.In] uint Destination, [System.Runtime.InteropServices.In] DataSourceTypes DestinationType);

		/// <summary>
		/// The three parameters carry the same kinds of values that LastError, ErrorCode and
		/// ErrorString expose, and they reuse those property names, which is legal because
		/// parameters shadow members. ErrorString is marshalled as a BSTR that is allocated for the
		/// call and freed after it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignErrorsToAll([System.Runtime.InteropServices.In] ReturnCodes LastError, [System.Runtime.InteropServices.In] int ErrorCode, [System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.BStr)] string ErrorString);
		/// <summary>
		/// LastError is the only error property with a setter, so callers can overwrite it
		/// directly, whereas ErrorCode and ErrorString can only be read.
		/// </summary>
		public virtual extern ReturnCodes LastError
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern int ErrorCode
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern string ErrorString
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// CurrentIndex is read-only here, and no member of this class takes an index to set it.
		/// </summary>
		public virtual extern int CurrentIndex
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// RequestType and RequestSubType are settable only on the request class. As enums, they
		/// accept any value of their underlying type, including one with no named member, and pass
		/// it to the COM object unchanged.
		/// </summary>
		public virtual extern RequestTypes RequestType
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern RequestSubTypes RequestSubType
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}
		/// <summary>
		/// CurrentItem is typed ICollectionItem, while GetItem and RequestItem hand back object, so
		/// those two need a cast before use.
		/// </summary>
		public virtual extern ICollectionItem CurrentItem
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// RequestItem is typed object. Casting it to a library interface triggers QueryInterface
		/// and throws InvalidCastException if the interface is unsupported.
		/// </summary>
		public virtual extern object RequestItem
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// NativeObject is a read-only uint, the same type as the Source and Destination parameters
		/// taken by the copy and process calls.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
	}
	/// <summary>
	/// This class has its own CLSID and the same creation attributes as the request class. It omits
	/// IAsync, AssignResponse, ProcessNextAllowed and the request fields, lists IResponse instead
	/// and exposes ResponseItem.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("05E5799A-C699-48AB-B285-3C4292F15865")]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	public class DefaultDetailsResponseClass : IDefaultDetailsResponse, DefaultDetailsResponse, IResponse, IBaseAutoObject, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError
	{
		/// <summary>
		/// These lifecycle signatures match the request class exactly, so code written against
		/// IBaseAutoObject works with either class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes InitializeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Validate();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes FinalizeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ResetObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		/// <summary>
		/// The collection members here have the same signatures as on the request class, so code
		/// written against ICollection or IArrayCollection handles requests and responses alike.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Clear();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Add([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItem([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.IUnknown)] object Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItem([System.Runtime.InteropServices.In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);

		/// <summary>
		/// As on the request class, an int argument picks removal by index and an item or null
		/// picks the interface overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// Count is again implemented explicitly for both IEnumerator and ICollection, so it must
		/// be read through a cast to one of them.
		/// </summary>
		extern int IEnumerator.Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		extern int ICollection.Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Reset();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Next();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Previous();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes First();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Last();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddInfoItems([System.Runtime.InteropServices.In] int Count);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);

		/// <summary>
		/// The process and copy calls take the same uint plus DataSourceTypes pair as on the
		/// request class, again with no managed check that the value fits the tag.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ProcessNewInfo([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes VerifySourceType([System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ProcessPasswords([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyFrom([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyTo([System.Runtime.InteropServices.In] uint Destination, [System.Runtime.InteropServices.In] DataSourceTypes DestinationType);

		/// <summary>
		/// The error triple is passed in as is, and the string is marshalled as a temporary BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignErrorsToAll([System.Runtime.InteropServices.In] ReturnCodes LastError, [System.Runtime.InteropServices.In] int ErrorCode, [System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.BStr)] string ErrorString);
		/// <summary>
		/// LastError can be read and written, while ErrorCode and ErrorString below are read-only.
		/// </summary>
		public virtual extern ReturnCodes LastError
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern int ErrorCode
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern string ErrorString
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern int CurrentIndex
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern ICollectionItem CurrentItem
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// ResponseItem is typed object, so callers cast it to the needed library interface, which
		/// runs QueryInterface and can throw InvalidCastException.
		/// </summary>
		public virtual extern object ResponseItem
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern uint NativeObject
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
	}
	/// <summary>
	/// This class has its own CLSID and lists only IBaseAutoObject and IDataItem. It has no Count,
	/// cursor, ErrorCode or ErrorString members, so LastError is its only error property.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.Guid("DFF3A396-7BB1-4897-9213-2033EB5978E6")]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	public class DirectoryGroupAllocationClass : IDirectoryGroupAllocation, DirectoryGroupAllocation, IBaseAutoObject, IDataItem
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes InitializeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Validate();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes FinalizeObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes ResetObject();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		/// <summary>
		/// CopyFrom and CopyTo use the same uint plus DataSourceTypes pair as the other two
		/// classes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyFrom([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] DataSourceTypes SourceType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CopyTo([System.Runtime.InteropServices.In] uint Destination, [System.Runtime.InteropServices.In] DataSourceTypes DestinationType);

		/// <summary>
		/// PropName is sent as a temporary BSTR, and the returned BSTR is copied into PropValue and
		/// freed. If the COM object leaves it null, PropValue is null, so check the ReturnCodes
		/// result first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItemPropStrVal([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);

		/// <summary>
		/// The result is a ReturnCodes value, not a signed ordering as with IComparable.CompareTo,
		/// so it cannot serve directly as a sort comparison.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CompareTo([System.Runtime.InteropServices.In] uint Item, [System.Runtime.InteropServices.In] DataSourceTypes ItemType, [System.Runtime.InteropServices.In] bool IgnoreUnique);

		/// <summary>
		/// The new instance comes back as a plain uint rather than an object, so no RCW wraps it
		/// and the runtime does no reference counting for it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateNewInstance([System.Runtime.InteropServices.In] DataSourceTypes DataSourceType, out uint Instance);
		public virtual extern ReturnCodes LastError
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    set;
		}
		/// <summary>
		/// APIObject and NativeObject are both read-only uint values, not objects, so neither keeps
		/// anything alive on the managed side.
		/// </summary>
		public virtual extern uint APIObject
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern uint NativeObject
		{
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
		}
	}
}
