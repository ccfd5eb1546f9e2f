/*
 * Wraps a native COM response object that holds queue configuration items as a collection with a
 * cursor and error state. Constructing the class activates the COM class with the GUID below, and
 * every extern member forwards to that instance. Items are reached by index through GetItem, or by
 * moving the cursor and reading CurrentIndex and CurrentItem. ResponseItem hands back the item
 * strongly typed as IQueueConfigurationItems. LastError, ErrorCode and ErrorString carry the
 * stored error, which AssignErrorsToAll sets from the caller's values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// The interface list combines a typed response contract with collection, enumerator, info and
    /// error contracts. Each of them is served by the one native object behind this wrapper.
    /// </summary>
    [Guid("BF3A4B39-477D-5334-B351-851341F13E55"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class QueueConfigurationItemsResponseClass : IQueueConfigurationItemsResponse, QueueConfigurationItemsResponse, IResponse, IBaseAutoObject, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError
    {
		/// <summary>
		/// These attributes use global::-qualified names, which bind to the runtime's MethodImpl
		/// and MethodImplOptions whatever types are in scope. The effect is the same InternalCall
		/// forwarding as the shorter form further down.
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
		/// The order of the MethodImpl and return-marshalling attributes does not change anything.
		/// The returned string is still converted into a new managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToStr();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Clear();

		/// <summary>
		/// Add takes the item as its ICollectionItem interface pointer. AddItem below accepts any
		/// object and passes its IUnknown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Add([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddItem([System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.IUnknown)] object Item);

		/// <summary>
		/// GetItem yields an object wrapping a bare IUnknown. The caller must cast it to the
		/// interface it needs, and that cast throws InvalidCastException if the native item does
		/// not support the interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItem([System.Runtime.InteropServices.In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);

		/// <summary>
		/// This Remove overload works by int index, while the one above works by item reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes Remove([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// This class has no public Count, only these two explicit implementations. Writing
		/// response.Count on a class reference does not compile; cast to ICollection or IEnumerator
		/// first, and each cast reaches a separate extern getter.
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

		/// <summary>
		/// Reset, Next, Previous, First and Last take no arguments. They act on a cursor kept by
		/// the native object, which CurrentIndex and CurrentItem read back.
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

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AddInfoItems([System.Runtime.InteropServices.In] int Count);

		/// <summary>
		/// CreateInfoItem returns its new item as IUnknown, so it needs the same cast as GetItem's
		/// result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);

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
		/// The three arguments match the LastError, ErrorCode and ErrorString properties in order
		/// and type. ErrorCode and ErrorString have no setters, so this is the member here that
		/// supplies their values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes AssignErrorsToAll([System.Runtime.InteropServices.In] ReturnCodes LastError, [System.Runtime.InteropServices.In] int ErrorCode, [System.Runtime.InteropServices.In][MarshalAs(UnmanagedType.BStr)] string ErrorString);
		/// <summary>
		/// LastError has both accessors, so managed code can reset or overwrite the stored code
		/// directly.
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
		/// <summary>
		/// ResponseItem is typed as IQueueConfigurationItems rather than object, so no cast is
		/// needed before using it.
		/// </summary>
		public virtual extern IQueueConfigurationItems ResponseItem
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
		/// NativeObject is a read-only uint from the native instance, the same type the CopyFrom
		/// and CopyTo handles use.
		/// </summary>
		public virtual extern uint NativeObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
    }
}
