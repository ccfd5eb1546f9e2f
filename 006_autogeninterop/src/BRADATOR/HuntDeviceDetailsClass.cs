/*
 * Declares a managed wrapper for a creatable COM coclass holding device-related fields:
 * identifier, type, unique reference, resource group, sync id, partition id and a validity flag.
 * All of these can be read and set. Every member is extern and forwarded by the runtime to the COM
 * object, so setting a property writes straight into that object. The object also compares itself
 * with other items, answers key lookups and creates new instances. Every method except ToStr
 * returns a ReturnCodes value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BRADATOR
{
	/// <summary>
	/// ComImport with this Guid names the CLSID to create, and TypeLibType(2), FCanCreate, marks it
	/// creatable. ClassInterfaceType.None exposes members only through the listed interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("7DD96037-5E4E-40E9-BB42-A5B3B50265B3"), ComImport, TypeLibType(2)]
	public class HuntDeviceDetailsClass : IHuntDeviceDetails, HuntDeviceDetails, IBaseAutoObject, IDataItem, IPropertyComparer, IKeyManager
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
		/// PropName goes in and PropValue comes out, both marshaled as BSTR. The returned code
		/// tells whether PropValue was set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
		
		
		/// <summary>
		/// This overload compares against an item given as a uint plus DataSourceTypes, with an
		/// IgnoreUnique flag. It reports only a ReturnCodes value, with no CompareRelation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
		
		
		/// <summary>
		/// The new instance is returned as a uint through the out parameter, for the DataSourceType
		/// requested.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
		
		
		/// <summary>
		/// This overload takes an IUnknown-marshaled object and returns the ordering through the
		/// CompareRelation out parameter. C# picks it when an object is passed instead of a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CompareTo([In, MarshalAs(UnmanagedType.IUnknown)] object Obj, out CompareRelation Relation);
		
		
		/// <summary>
		/// CompareObjects compares two supplied objects with each other rather than with this
		/// instance. Its result also arrives through a CompareRelation out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes CompareObjects([In, MarshalAs(UnmanagedType.IUnknown)] object Obj1, [In, MarshalAs(UnmanagedType.IUnknown)] object Obj2, out CompareRelation Relation);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetAllKeys([MarshalAs(UnmanagedType.Interface)] out IKeyCollection Keys);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes VerifyKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes VerifyKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection Keys);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetKeyValue([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] out string Value);
		
		
		/// <summary>
		/// Keys is marshaled in as a COM interface and Values comes back through the out parameter.
		/// VerifyOnly is passed as a bool that the COM object interprets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetKeysValues([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection Keys, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Values, [In] bool VerifyOnly);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReturnCodes GetCollection([In, MarshalAs(UnmanagedType.BStr)] string KeyName, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection CollectionObj);
		public virtual extern ReturnCodes LastError
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		/// <summary>
		/// APIObject and NativeObject are both read-only 32-bit uint values.
		/// </summary>
		public virtual extern uint APIObject
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern string DeviceIdentifier
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern ICDDeviceType DeviceType
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern string DeviceUniqueRef
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern string ResourceGroupUnique
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern string SyncID
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		/// <summary>
		/// ValidDevice is a settable bool, so it can be changed independently of the other fields;
		/// nothing in managed code ties it to them.
		/// </summary>
		public virtual extern bool ValidDevice
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    set;
		}
		public virtual extern string PartitionID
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
