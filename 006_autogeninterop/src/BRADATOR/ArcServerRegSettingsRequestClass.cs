/*
 * Lets .NET code create and call native COM objects: two server request objects, a settings data
 * item, a statistics data item, an array collection with its item wrapper, and a data item with no
 * extra properties. Creating any of these classes with new makes the runtime create the COM object
 * named by the class Guid. Each extern member has no managed body, so every call, getter and
 * setter goes through the COM interface it implements. No class declares a field, so cursor
 * position, collected items, error values and property values all live in the native object. Most
 * methods report their outcome as a ReturnCodes value and hand data back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BRADATOR
{
    /// <summary>
    /// Request object that is also a collection with a cursor and an error holder, all through one
    /// reference. FCanCreate with ComImport means new ArcServerRegSettingsRequestClass() creates
    /// the object from this Guid. ClassInterfaceType.None means COM sees only the listed
    /// interfaces, with no extra class interface.
    /// </summary>
    [Guid("24C32E53-FA4A-46BF-AB78-B034337210AC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArcServerRegSettingsRequestClass : IArcServerRegSettingsRequest, ArcServerRegSettingsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IServerRequest, IAPIError
    {
        /// <summary>
        /// Neither call takes an argument and each returns only a ReturnCodes value, so whatever
        /// they act on is state the native object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignResponse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        /// <summary>
        /// The four lifecycle calls come from IBaseAutoObject, which every class in this file
        /// implements. None takes arguments, so each works only on the object's own state.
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
        /// ToStr is the only method in this class that returns data directly rather than a
        /// ReturnCodes value; the returned BSTR is turned into a managed string by the marshaller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        /// <summary>
        /// Clear, Add, both Remove overloads, AddItem and GetItem make up the collection side; the
        /// wrapper holds no list, so every change is made in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Add accepts only objects that implement ICollectionItem and passes that interface
        /// pointer. AddItem below takes any object and passes its IUnknown, so a COM object without
        /// ICollectionItem can go in only through AddItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        /// <summary>
        /// Remove is overloaded: this one takes an item reference and the one below an int
        /// position. The compiler picks the overload from the argument's static type, so an int
        /// always binds to the index version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown)][In] object Item);
        /// <summary>
        /// The element comes back through an out parameter marshalled as IUnknown, so the caller
        /// gets a plain object. Casting it to an interface such as ICollectionItem makes the
        /// runtime query the COM object, which throws InvalidCastException if that interface is
        /// missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// IEnumerator and ICollection are this namespace's own interfaces, because the file does
        /// not import System.Collections. Both declare Count, so each gets an explicit
        /// implementation. Neither can be read through a class reference; cast first, as in
        /// ((ICollection)obj).Count.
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
        /// The cursor calls take no index, so the position they use is kept in the native object
        /// and read back through CurrentIndex and CurrentItem below.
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
        /// <summary>
        /// AddInfoItems and CreateInfoItem come from IInfoObject. Its int parameter is named Count
        /// but is separate from the Count properties above. CreateInfoItem returns its new object
        /// through an IUnknown out parameter, like GetItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// These calls name their data by a uint paired with a DataSourceTypes value. NativeObject
        /// below is also uint, so one object's value fits as another call's Source by type alone.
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
        /// ErrorCode and ErrorString have no setter here. This is the one member that takes values
        /// of the same names and types, together with a ReturnCodes value; ErrorString crosses as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [MarshalAs(UnmanagedType.BStr)][In] string ErrorString);
        /// <summary>
        /// LastError, unlike ErrorCode and ErrorString, has a setter, so callers can overwrite it
        /// directly. Each get or set is a separate call into the native object.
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
        /// <summary>
        /// CurrentIndex is read-only; it changes only through the native object, for example after
        /// the cursor calls above.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RequestType, RequestSubType and ServerType are the settable fields of the request. They
        /// are enum values that cross the interop boundary as their underlying integers.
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
        /// CurrentItem is typed ICollectionItem, the same interface that Add requires, so an item
        /// read here can be passed to Add or Remove(ICollectionItem) without a cast.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ServerTypes ServerType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// RequestItem is typed object, so the caller must cast it to the interface it expects.
        /// That cast queries the COM object and throws InvalidCastException if the interface is not
        /// there.
        /// </summary>
        public virtual extern object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a read-only 32-bit unsigned value supplied by the native object; the
        /// wrapper does not compute it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Settings data item with logging switches, two file names and two trace limits. It has no
    /// collection or cursor members. Every property can be read and written except APIObject and
    /// NativeObject, which are read-only.
    /// </summary>
    [Guid("96E79537-E6B7-45E1-A97B-B314111BB697")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArcServerRegistrySettingsClass : IArcServerRegistrySettings, ArcServerRegistrySettings, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        /// <summary>
        /// CopyFrom and CopyTo use the same uint-plus-DataSourceTypes pair as the request classes,
        /// so a value from NativeObject or APIObject fits by type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The property is looked up by its string name, and its value comes back as a string
        /// through an out BSTR. A null PropName is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// CompareTo shares only its name with IComparable.CompareTo. It returns ReturnCodes, and
        /// the class does not implement IComparable, so .NET sorting never calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// The new instance comes back as a uint through the out parameter, the same type that
        /// CopyFrom and CompareTo take.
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
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each of the nine RuntimeLogging flags is its own get and set call into the native
        /// object. Changing all nine takes nine interop calls, and nothing here applies them as a
        /// group.
        /// </summary>
        public virtual extern bool RuntimeLoggingMainProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingCalendarProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingCommsProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingCTIFeed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingDatabaseProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingPSProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingRecordProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingRouterProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool RuntimeLoggingXMLProcess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The two file-name properties are separate strings, one with a Service prefix; each read
        /// or write crosses the interop boundary by itself.
        /// </summary>
        public virtual extern string RuntimeLoggingFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string ServiceRuntimeLoggingFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Both trace limits are uint, so they cannot hold negatives, and an int must be cast
        /// before it is assigned.
        /// </summary>
        public virtual extern uint RuntimeLoggingTraceLinesPerFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern uint RuntimeLoggingTraceNoOfFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// NativeObject is read-only here as in every class in this file; only the native object
        /// sets it.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Statistics data item whose values are all read-only: version text, four activity flags and
    /// two counters. LastError is its only settable property. Each read is a new call into the
    /// native object, and nothing is kept on the managed side.
    /// </summary>
    [Guid("C1ACA4EC-12C3-4089-A293-BF006DF70828")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArcServerStatisticsClass : IArcServerStatistics, ArcServerStatistics, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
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
        /// VersionInfo has no setter and comes back as a managed string produced by the marshaller.
        /// </summary>
        public virtual extern string VersionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool CTIDriverActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool DynamicDBActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool StaticDBActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool CommsActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Both counters are signed int, unlike the uint trace limits in the settings class.
        /// </summary>
        public virtual extern int DRTDActiveCalls
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int ActiveConsoleUsers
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
    /// Has the same members as ArcServerRegSettingsRequestClass, with its own Guid and request
    /// interfaces. Code written against the shared interfaces (IRequest, ICollection, IEnumerator,
    /// IInfoObject, IServerRequest, IAPIError) works with either class.
    /// </summary>
    [Guid("022C3824-357C-4384-9EA0-06D436BAEA4F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArcServerStatisticsRequestClass : IArcServerStatisticsRequest, ArcServerStatisticsRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IServerRequest, IAPIError
    {
        /// <summary>
        /// As in the other request class, these two calls take no arguments and act on state held
        /// in the native object.
        /// </summary>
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
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        /// <summary>
        /// The collection members match the other request class: Add needs an ICollectionItem,
        /// AddItem takes any object as IUnknown, and GetItem returns an IUnknown object that the
        /// caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown)][In] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// Count is again implemented twice, explicitly, so read it through an ICollection or
        /// IEnumerator reference.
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
        /// The cursor calls take no index; their position lives in the native object and is exposed
        /// by CurrentIndex and CurrentItem.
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
        /// Source is a uint read together with its DataSourceTypes value, the same pairing used by
        /// CopyFrom and CopyTo below.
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
        /// This is the one member in this class that receives values for ErrorCode and ErrorString,
        /// which have no setters of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [MarshalAs(UnmanagedType.BStr)][In] string ErrorString);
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
        public virtual extern ServerTypes ServerType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// RequestItem is an untyped object that must be cast, and CurrentItem is already
        /// ICollectionItem.
        /// </summary>
        public virtual extern object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
    /// Standalone collection with cursor members but no request, info or error-detail members;
    /// LastError is its only error state. Every state change happens in the native object.
    /// </summary>
    [Guid("02AB7E62-7868-4F7F-BB3F-A8CA5408E981")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArrayCollectionClass : IArrayCollection, ArrayCollection, ICollection, IBaseAutoObject, IEnumerator
    {
        /// <summary>
        /// DispId(201) fixes the dispatch id that late-bound callers use for this index overload of
        /// Remove; no other member here sets one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern ReturnCodes Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Add takes an ICollectionItem interface pointer, so an ArrayCollectionItemClass instance
        /// qualifies, while AddItem accepts any object through IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown)][In] object Item);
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
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        /// <summary>
        /// Count is implemented explicitly for both interfaces, so a class reference must be cast
        /// to ICollection or IEnumerator to read it.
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
        /// The cursor calls keep their position in the native object; read it back through
        /// CurrentIndex and CurrentItem.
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
    /// Holds one element for a collection. Because it implements ICollectionItem, it can be passed
    /// to Add and Remove(ICollectionItem) on the collection classes above.
    /// </summary>
    [Guid("03D65699-58CE-477C-AC99-A413F961A009")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArrayCollectionItemClass : IArrayCollectionItem, ArrayCollectionItem, ICollectionItem, IBaseAutoObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Item is read-only and typed object, so callers cast it to the interface they expect, and
        /// the runtime queries the COM object for it.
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

    /// <summary>
    /// Data item with only the shared IBaseAutoObject and IDataItem members plus APIObject, and no
    /// data properties of its own. From this class, its contents can be read by name with
    /// GetItemPropStrVal or moved with CopyFrom and CopyTo.
    /// </summary>
    [Guid("599F9C59-A214-487D-BE78-F1EBA9F80047")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class BHBreakClass : IBHBreak, BHBreak, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The property name and value cross as BSTRs, and the value comes back through the out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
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
        /// APIObject and NativeObject are both read-only uint values supplied by the native object.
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
    }
}
