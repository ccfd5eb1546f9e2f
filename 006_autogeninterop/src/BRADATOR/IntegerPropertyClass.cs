/*
 * Declares managed wrappers for six COM coclasses, each bound to a registered native class by its
 * Guid, so constructing one with new activates that class and every extern member forwards through
 * COM with no managed body. ClassInterfaceType.None means no class interface is generated, so
 * callers work through the interfaces each class lists. Every class carries the same lifecycle
 * members (InitializeObject, Validate, FinalizeObject, ResetObject, ToStr, LastError,
 * NativeObject), and each call hands back a ReturnCodes status. Data crosses the boundary as BSTR
 * strings, IUnknown or interface pointers, and uint handles.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, marking the coclass as creatable; the Guid is
    /// the class id used at activation, so editing it binds new to a different native class or to
    /// none.
    /// </summary>
    [ComImport, Guid("B3C1F11C-0630-44E0-9D24-E234100154E8"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class IntegerPropertyClass : IIntegerProperty, IntegerProperty, IProperty, IBaseAutoObject
    {
        /// <summary>
        /// Under default COM marshaling the two bools travel as VARIANT_BOOL and PropertyName as a
        /// BSTR; Owner is a bare uint with no managed type, so nothing checks it before the native
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeProperty([In] bool IsIndex, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] bool IsReadOnly, [In] uint Owner);
        /// <summary>
        /// The lifecycle calls return a ReturnCodes status that callers must inspect; a failing COM
        /// HRESULT would surface separately as an exception.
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
        /// The marshaler copies the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// LastError has a setter as well as a getter, so callers can overwrite the stored code,
        /// not just read it.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern DataTypes PropertyType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only here; among the members of this class, only InitializeProperty takes a name.
        /// </summary>
        public virtual extern string PropertyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A 32-bit unsigned handle returned as a plain number; it carries no type, so the caller
        /// must know what it refers to.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("D8A133E0-A4D2-4580-B8F1-ADDADE993FDA"), TypeLibType((short) 2)]
    public class InterfaceQueueClass : IOrderedCollection, InterfaceQueue, ICollection, IBaseAutoObject
    {
        /// <summary>
        /// DispId fixes the dispatch identifier used for late-bound calls; Item goes across as a
        /// raw IUnknown, so any COM object is accepted, not a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern ReturnCodes Push([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// Pop and Peek share one signature; check the returned status before using the out Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern ReturnCodes Pop([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Peek([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Add takes a typed ICollectionItem pointer while AddItem accepts any IUnknown, giving two
        /// entry points into the same collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// Index is a signed 32-bit value passed unchanged; no managed range check runs before the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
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
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Count is an explicit interface implementation, so it is reached only through a cast such
        /// as ((ICollection)queue).Count.
        /// </summary>
        extern int ICollection.Count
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
    /// Its only member beyond the shared lifecycle set is the get-only Item.
    /// </summary>
    [ComImport, Guid("A0AF7376-9148-4CA4-98B5-FBDEAE143552"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class InterfaceQueueItemClass : ICollectionItem, InterfaceQueueItem, IBaseAutoObject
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
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// An object without MarshalAs marshals as a VARIANT by default, unlike the IUnknown
        /// parameters on the collection classes.
        /// </summary>
        public virtual extern object Item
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

    [ComImport, Guid("85EB4940-8B67-4432-B635-2718A8FA6D29"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class KeyCollectionClass : IKeyCollection, KeyCollection, ICollection, IBaseAutoObject, IEnumerator
    {
        /// <summary>
        /// Remove is overloaded on string and ICollectionItem, so Remove(null) fails to compile as
        /// ambiguous; cast the null to pick an overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.BStr)] string KeyValue);
        /// <summary>
        /// Get yields the typed ICollectionItem wrapper, whereas GetItem with the same key yields
        /// the raw IUnknown object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern ReturnCodes Get([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.Interface)] out ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// The key is matched natively and its position comes back through the out Index alongside
        /// the status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, out int Index);
        /// <summary>
        /// Case sensitivity is chosen per call by CompCaseSensitive rather than stored on the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd2)]
        public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// This keyless AddItem and the keyed AddItem above differ only in argument count, so
        /// overload resolution picks by whether a key is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// The int and string GetItem overloads resolve by argument type, so an index and a key
        /// never collide at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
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
        /// <summary>
        /// The class has two separate Count implementations, one per interface; which native getter
        /// runs depends on the interface the caller casts to, and neither is reachable on the class
        /// itself.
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
        /// These cursor methods take no arguments and return only a status; any position is read
        /// back through CurrentIndex and CurrentItem.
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
        /// <summary>
        /// Read-only like CurrentIndex, and typed as ICollectionItem rather than raw object.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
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
    /// Mirrors InterfaceQueueItemClass member for member, but binds to a different coclass through
    /// its own Guid and interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("BE274864-F933-4A40-8747-DEB3EAE2B736"), ComImport, TypeLibType((short) 2)]
    public class KeyCollectionItemClass : IKeyCollectionItem, KeyCollectionItem, ICollectionItem, IBaseAutoObject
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
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern object Item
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
    /// Besides the shared lifecycle members it implements IDataItem copy, compare and lookup calls
    /// plus read-only license counts.
    /// </summary>
    [Guid("C6FF591E-A8B9-4E85-A357-6D3791148A56"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LicenseDetailsClass : ILicenseDetails, LicenseDetails, IBaseAutoObject, IDataItem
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
        /// <summary>
        /// Source and Destination are bare uint handles; the DataSourceTypes argument travels with
        /// each one because the number alone carries no type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The property is looked up by its BSTR name and its value returned as a BSTR through the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// IgnoreUnique is passed per call; the outcome comes back only as a ReturnCodes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// The new instance is returned as a uint handle through the out parameter, not as a
        /// managed object.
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
        /// APIObject is a second handle, distinct from NativeObject; both are plain uint values.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// These getters have no setters, so edition, type and the numeric limits below can only be
        /// read here.
        /// </summary>
        public virtual extern ProductEditions ProductEdition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern LicenseTypes LicenseType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int EvaluationDays
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int Contacts
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int NoOfConsoleQueues
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int NoOfDirGroups
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
