/*
 * Managed views of COM objects from the BRADATOR type library: a hidden event sink helper and
 * three creatable coclasses. One coclass holds AXL connection settings, one is a request
 * collection whose RequestItem has the connection data interface, and one holds the properties of
 * a device line. None of the coclasses has a managed body or field; the runtime routes each extern
 * member to the COM object behind the wrapper, so all state, including error values and any cursor
 * position, lives there. Most operations report their outcome as a ReturnCodes value and return
 * data through out parameters.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink marked hidden in the type library and given no class interface, so COM sees it
    /// only through ISystemInitializerEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISystemInitializerEvents_SinkHelper : ISystemInitializerEvents
    {
        /// <summary>
        /// Public cookie slot that starts at zero; anything holding the helper can read or
        /// overwrite it directly.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor, so only code in this assembly can create a sink, and every new
        /// sink begins with cookie 0.
        /// </summary>
        internal ISystemInitializerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// ComImport with this Guid as the class ID means that new AXLConnectionDataClass() asks COM to
    /// create the registered object. ClassInterface None means that members are reached only
    /// through the listed interfaces, and each extern InternalCall member becomes a call on that
    /// object.
    /// </summary>
    [ComImport, TypeLibType((short) TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("79F98AC4-57AA-4B06-BD34-362541E9BB7A")]
    public class AXLConnectionDataClass : IAXLConnectionData, AXLConnectionData, IBaseAutoObject, IDataItem
    {
        /// <summary>
        /// The four lifecycle calls take no arguments and return only a ReturnCodes status, so
        /// whatever they change is inside the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();

        /// <summary>
        /// ToStr is the only method on this class that returns data directly: the BSTR from COM
        /// becomes a managed string, and no status code comes with it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// Source is a plain 32-bit number with a DataSourceTypes tag, not a managed reference, so
        /// it is passed as is and nothing on the managed side keeps alive whatever it names; CopyTo
        /// takes the same pair.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// PropName goes out as a BSTR and PropValue comes back as one. The marshaller turns the
        /// returned BSTR into a managed string, so the caller gets the value and the status
        /// separately.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// There is no out parameter, so the only result of the comparison is the ReturnCodes
        /// value; IgnoreUnique is passed through as a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// The new instance comes back as a uint, not a managed object. That is the same uint form
        /// that CopyFrom, CopyTo and CompareTo take, together with a DataSourceTypes tag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// LastError is readable and writable, so a caller can overwrite the stored status; the
        /// value is kept in the COM object, not in this wrapper.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// APIObject has no setter, so managed code can read it but never assign it; NativeObject
        /// below is the same.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The AXL settings below are read-write, except MajorCCMVersion. Each get and set is a
        /// separate call into COM, so reading a property twice queries the object twice.
        /// </summary>
        public virtual extern string AXLServer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int AXLPort
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string AXLUserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string AXLPassword
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int AXLTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int AXLSearchCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Getter only: callers can read the version string but cannot set it through this class.
        /// </summary>
        public virtual extern string MajorCCMVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string AXLTemplateDevice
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

    /// <summary>
    /// Request coclass that combines request, collection, enumerator, info and error members on one
    /// COM object. Like the data class, it has no managed state and creates its COM object from
    /// this Guid when constructed with new.
    /// </summary>
    [ComImport, TypeLibType((short) TypeLibTypeFlags.FCanCreate), Guid("1289BCB5-60AE-41A3-B20C-B8671D25D585"), ClassInterface(ClassInterfaceType.None)]
    public class AXLConnectionDataRequestClass : IAXLConnectionDataRequest, AXLConnectionDataRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IAPIError
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignResponse();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Remove has two overloads: this one takes an item marshalled as its COM interface, and
        /// the one below takes an int, so passing an integer selects removal by position.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// AddItem and GetItem pass items as raw IUnknown. The object returned by GetItem must be
        /// cast to the wanted interface; that cast makes the runtime query the COM object, and it
        /// throws InvalidCastException if the interface is not supported.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// Count is implemented explicitly twice, because both IEnumerator and ICollection declare
        /// it. Neither is public on the class, so callers must cast to one of the interfaces to
        /// read it. These are the library's own interfaces, since System.Collections.IEnumerator
        /// has no Count.
        /// </summary>
        extern int IEnumerator.Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        extern int ICollection.Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The cursor calls keep no managed state; the only position members readable here are
        /// CurrentIndex and CurrentItem.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Reset();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Next();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Previous();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes First();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Last();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        /// <summary>
        /// CreateInfoItem returns the new item as raw IUnknown, so it must be cast before use, as
        /// with GetItem.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo take the same
        /// uint-plus-DataSourceTypes pair used by the data item class, while VerifySourceType takes
        /// only the tag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The parameters match the types of the LastError, ErrorCode and ErrorString properties.
        /// ErrorCode and ErrorString have no setters, so this is the only member here that accepts
        /// values of those kinds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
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
        /// RequestType and RequestSubType are read-write enum values stored in the COM object.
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
        /// <summary>
        /// RequestItem is typed as IAXLConnectionData, the interface that AXLConnectionDataClass
        /// implements, which ties this request class to connection data items; it has no setter.
        /// </summary>
        public virtual extern IAXLConnectionData RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CurrentItem is typed as the generic collection item interface, so it must be cast to
        /// reach connection data members.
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
    /// Coclass for a device line's properties. It has the same data item members as
    /// AXLConnectionDataClass, plus property comparison and key lookup, and each member is again
    /// forwarded to the COM object.
    /// </summary>
    [ComImport, TypeLibType((short) TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("C4F8507E-2E42-4272-BEAB-2200BA91A4AE")]
    public class AXLDeviceLinesPropsClass : IAXLDeviceLinesProps, AXLDeviceLinesProps, IBaseAutoObject, IDataItem, IPropertyComparer, IKeyManager
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// This second CompareTo takes another object as IUnknown and reports the result through an
        /// out CompareRelation, while the uint overload above returns only a status; the compiler
        /// chooses between them by argument types.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In, MarshalAs(UnmanagedType.IUnknown)] object Obj, out CompareRelation Relation);
        /// <summary>
        /// Both objects come in as IUnknown, so the comparison is between the two arguments and
        /// need not involve this object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareObjects([In, MarshalAs(UnmanagedType.IUnknown)] object Obj1, [In, MarshalAs(UnmanagedType.IUnknown)] object Obj2, out CompareRelation Relation);
        /// <summary>
        /// GetAllKeys returns the keys as an IKeyCollection, while VerifyKey and VerifyKeys answer
        /// only with a status.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetAllKeys([MarshalAs(UnmanagedType.Interface)] out IKeyCollection Keys);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifyKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifyKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection Keys);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetKeyValue([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] out string Value);
        /// <summary>
        /// A key collection goes in and a value collection comes back through Values; VerifyOnly is
        /// passed through unchanged as a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetKeysValues([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection Keys, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection Values, [In] bool VerifyOnly);
        /// <summary>
        /// GetCollection looks up by a single key name and returns an IKeyCollection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetCollection([In, MarshalAs(UnmanagedType.BStr)] string KeyName, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection CollectionObj);
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The device properties are all read-write strings, except LineIndex, which is an int;
        /// each access is a separate COM call.
        /// </summary>
        public virtual extern string DeviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string DeviceDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string DirectoryNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string PartitionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int LineIndex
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
        public virtual extern string DeviceID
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
