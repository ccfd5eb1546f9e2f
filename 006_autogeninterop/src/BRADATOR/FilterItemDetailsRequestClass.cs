/*
 * Declares a managed wrapper for the COM coclass identified by the Guid below. Constructing it
 * with new creates that COM object. No logic runs in managed code: each member is extern with
 * InternalCall, and the runtime forwards the call through whichever listed interface declares it.
 * Apart from ToStr and the property accessors, every method returns a ReturnCodes value, so a
 * caller learns the outcome of each step from that return value and not from a managed result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BRADATOR
{
	/// <summary>
	/// TypeLibType(2) is TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable.
	/// ClassInterfaceType.None generates no class interface, so members are reached only through
	/// the interfaces listed on the class. ComImport together with the Guid tells the runtime which
	/// CLSID to instantiate.
	/// </summary>
	[TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("CE2E0CED-DC3E-4219-8DF3-3B51BE0801E5")]
	[ComImport]
	public class FilterItemDetailsRequestClass : IFilterItemDetailsRequest, FilterItemDetailsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, BRADATOR.IEnumerator, IInfoObject, IAPIError
	{
		
		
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
		/// The BSTR returned by the COM object is marshaled into a managed string. This is the only
		/// method here whose return value is not a ReturnCodes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Clear();
		
		
		/// <summary>
		/// Add and Remove take an ICollectionItem marshaled as a COM interface pointer. AddItem and
		/// GetItem use a plain IUnknown instead, so any object passed must be visible to COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
		
		
		/// <summary>
		/// The element comes back only through the out parameter. Check the returned ReturnCodes
		/// before using Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
		
		
		/// <summary>
		/// C# picks this Remove overload when an int is passed. Passing an ICollectionItem selects
		/// the earlier overload instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([In] int Index);
		
		
		/// <summary>
		/// BRADATOR.IEnumerator and ICollection both declare Count, so each gets its own explicit
		/// implementation. Count is therefore readable only after casting to one of those
		/// interfaces, not through a FilterItemDetailsRequestClass reference.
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
		/// The navigation methods take no arguments and return only a status. Any position they
		/// change lives inside the COM object.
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
		/// Source is passed as a plain uint alongside a DataSourceTypes value. The managed side
		/// does no conversion, so the value must be one the COM object accepts for that source
		/// type.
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
		/// ErrorString is marshaled as a BSTR. All three values are passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
		/// <summary>
		/// LastError can be both read and set, whereas ErrorCode and ErrorString are read-only.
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
		public virtual extern ICollectionItem CurrentItem
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern object RequestItem
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// NativeObject is exposed only as a read-only 32-bit uint.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
}
