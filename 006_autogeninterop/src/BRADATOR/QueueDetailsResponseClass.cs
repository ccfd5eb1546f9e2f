#pragma warning disable 1591

namespace BRADATOR
{
    /// <summary>
    /// On a ComImport class this GUID is the CLSID: writing new QueueDetailsResponseClass() makes
    /// the runtime create the COM object registered under it, and a COMException is raised if no
    /// class is registered there.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8C1D80B1-2B5F-4669-B96E-77757933E9B8")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueDetailsResponseClass : BRADATOR.IQueueDetailsResponse, BRADATOR.QueueDetailsResponse
    {
        
        /// <summary>
        /// The runtime dispatches this to the COM object. The ReturnCodes result is the status that
        /// object hands back, and a bad status in it raises nothing, so callers must test it
        /// themselves.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        /// <summary>
        /// Like InitializeObject, the outcome comes back only as a ReturnCodes status, not as a
        /// bool or an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        /// <summary>
        /// Any teardown happens on the COM side. Managed code has no fields here to release, so
        /// calling this is the only way to reach whatever the object frees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        /// <summary>
        /// ResetObject and Clear are separate entry points. Which parts of the object's state each
        /// one touches is decided by the COM object, not by anything in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The BSTR the COM object returns is turned into a managed string and the native copy is
        /// freed by the marshaler. A null BSTR arrives as null, not as an empty string, so callers
        /// should allow for both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Clear takes no arguments and gives back only a status. Count, read through the
        /// BRADATOR.IEnumerator interface, is how a caller can see its effect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        /// <summary>
        /// Item crosses as an ICollectionItem interface pointer. A managed object that implements
        /// ICollectionItem is wrapped for COM on the way out, and null goes over as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// This overload and Remove(int) differ only in parameter type. C# picks by the argument,
        /// so Remove(3) takes the index form, and a variable typed ICollectionItem takes this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// Unlike Add, the parameter is object marshaled as IUnknown, so any reference compiles.
        /// Whether the COM object accepts what it receives shows up only in the returned status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        /// <summary>
        /// Index is passed as a plain int and is not range-checked in managed code. On return, Item
        /// holds a runtime-callable wrapper; casting it to a BRADATOR interface triggers
        /// QueryInterface and throws InvalidCastException if the object lacks that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        /// <summary>
        /// The int overload of Remove, chosen for integer arguments. For example, Remove(0) lands
        /// here, even though an ICollectionItem overload exists.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// An explicit implementation of BRADATOR.IEnumerator.Count, which is not
        /// System.Collections.IEnumerator. It is reachable only through a reference typed as
        /// BRADATOR.IEnumerator; obj.Count on a QueueDetailsResponseClass variable does not
        /// compile.
        /// </summary>
        extern int BRADATOR.IEnumerator.Count
        {
            // The attribute sits on the get accessor because the accessor is the part that runs;
            // the property declaration itself carries no code.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Reset, Next, Previous, First and Last each return only a status and no element. A caller
        /// who needs the element reads it afterwards through CurrentItem, CurrentIndex or GetItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        /// <summary>
        /// A non-success ReturnCodes here is how the end of iteration would surface, since the
        /// method has no other output. A loop over Next must test that value rather than wait for
        /// an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        /// <summary>
        /// Previous mirrors Next, with the same status-only result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        /// <summary>
        /// First and Last move by name rather than by index. Use GetItem when a specific position
        /// is wanted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        /// <summary>
        /// Last takes no arguments, so the target is fixed by the COM object's own contents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        /// <summary>
        /// Count is a plain int passed by value. A zero or negative value is not rejected in
        /// managed code, so any check happens in the COM object and comes back as a status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Item is an out parameter, so nothing is passed in. The new item comes back as an
        /// IUnknown wrapped for managed code and must be cast to a BRADATOR interface before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        /// <summary>
        /// Source is a bare 32-bit unsigned number, not an object reference, so the marshaler just
        /// copies it and does no reference counting for whatever it designates. SourceType travels
        /// beside it in the same call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// The check takes only the type value, with no source number, and answers through the
        /// returned status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// This takes the same uint plus DataSourceTypes pair as ProcessNewInfo, CopyFrom and
        /// CopyTo, so values accepted by one of them have the same C# types as the others.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// Copies in from a source identified by number and type. Nothing is returned but the
        /// status, so on failure the caller cannot tell from here how far the copy got.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// The reverse of CopyFrom. Destination is again a plain uint, with its DataSourceTypes
        /// value beside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// Three values go in together: a ReturnCodes value, an int code and a string. ErrorString
        /// is converted to a BSTR for the call and freed by the marshaler afterwards, so the COM
        /// object must copy it if it wants to keep it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
        /// <summary>
        /// Read-only for managed code because only a getter is declared, so assigning CurrentIndex
        /// does not compile.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            // The InternalCall attribute again belongs to the accessor, the same as for Count.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The item comes back typed as ICollectionItem, so no cast is needed before using it,
        /// unlike the object returned by GetItem.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The CLSID for QueueOverflowDetailsClass. This class has none of the collection or cursor
    /// members, only a single record's operations and its properties.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("B96606B9-EFE2-4173-9368-1FB2550DC62A")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsClass : BRADATOR.IQueueOverflowDetails, BRADATOR.QueueOverflowDetails
    {
        
        /// <summary>
        /// This lifecycle group mirrors the one in QueueDetailsResponseClass, but here it is
        /// dispatched through IQueueOverflowDetails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        /// <summary>
        /// A failed validation is reported only through the returned ReturnCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        /// <summary>
        /// Any release of resources happens in the COM object, since the class holds no managed
        /// fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        /// <summary>
        /// Only a status comes back, with no record of what changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The same BSTR-to-string conversion as the other ToStr methods, with null possible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// The same numeric source and type pair as the collection classes use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// Destination is a plain uint with no object lifetime attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// PropName goes out as a BSTR and PropValue comes back as one, converted to a managed
        /// string. An unknown name can only be signalled through the status, and then PropValue may
        /// be left null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemPropStrVal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropValue);
        
        /// <summary>
        /// This is not IComparable: the result is a ReturnCodes status, not a negative, zero or
        /// positive ordering. IgnoreUnique is a bool, which COM interop marshals by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CompareTo([global::System.Runtime.InteropServices.InAttribute()] uint Item, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes ItemType, [global::System.Runtime.InteropServices.InAttribute()] bool IgnoreUnique);
        
        /// <summary>
        /// The new instance comes back as a uint in Instance, not as an object reference, so no
        /// runtime-callable wrapper is made and the garbage collector does not track it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateNewInstance([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// Both the getter and the setter are InternalCall, so an assignment here writes straight
        /// into the COM object, and a read returns whatever that object currently holds.
        /// </summary>
        public virtual extern ICDOverflowType OverflowType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The destination type is kept as its own property, separate from OverflowDestination.
        /// Setting one does not, on the managed side, change the other.
        /// </summary>
        public virtual extern ICDRedirectionType OverflowDestinationType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A string property with no MarshalAs, so COM interop's default BSTR marshaling applies in
        /// both directions.
        /// </summary>
        public virtual extern string OverflowDestination
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A plain int read from and written to the COM object, with no range check in managed
        /// code.
        /// </summary>
        public virtual extern int OverflowData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Getter only, so managed code cannot replace it. It has the same uint type as the Source,
        /// Destination, Item and Instance parameters used in this file.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The CLSID for QueueOverflowDetailsRequestClass. Attribute order does not matter, so listing
    /// ComImport before GuidAttribute here has the same effect as in the other classes.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("EC9C5186-BFBD-4EED-BC6A-F9CFF1202EC3")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsRequestClass : BRADATOR.IQueueOverflowDetailsRequest, BRADATOR.QueueOverflowDetailsRequest
    {
        
        /// <summary>
        /// One of two members this request class adds to the shared collection surface. Only a
        /// status comes back, and it takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignResponse();
        
        /// <summary>
        /// Takes nothing and returns only a status, so the answer to whether processing may
        /// continue is carried in the ReturnCodes value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNextAllowed();
        
        /// <summary>
        /// The lifecycle and collection members that follow repeat QueueDetailsResponseClass member
        /// for member, but here they dispatch through IQueueOverflowDetailsRequest.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The returned BSTR becomes a managed string and may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        /// <summary>
        /// ICollectionItem is marshaled as an interface pointer, as in the other classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// The ICollectionItem overload. An int argument selects Remove(int) instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// Any object compiles here, because it is marshaled as IUnknown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        /// <summary>
        /// The out object is a COM wrapper that callers cast to the interface they need.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Count is again reachable only through a BRADATOR.IEnumerator reference.
        /// </summary>
        extern int BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        /// <summary>
        /// Steps report only a status, and the element is read separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        /// <summary>
        /// A non-positive Count is not screened in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        /// <summary>
        /// Source is a bare uint, copied with no lifetime tracking.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// ErrorString lives as a BSTR only for the duration of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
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
        /// Read-only and typed object, so the caller must cast it before using any BRADATOR
        /// members, and the cast runs a QueryInterface that can fail.
        /// </summary>
        public virtual extern object RequestItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Settable, so the request kind can be chosen from managed code before the object is used.
        /// The setter writes directly into the COM object.
        /// </summary>
        public virtual extern RequestTypes RequestType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// RequestSubType is stored alongside RequestType through its own setter. Nothing in
        /// managed code checks that the two values belong together.
        /// </summary>
        public virtual extern RequestSubTypes RequestSubType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// The CLSID for QueueOverflowDetailsResponseClass, the response counterpart that pairs with
    /// QueueOverflowDetailsRequestClass.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C0C566E8-DC56-40DF-A3C3-09872F7A7516")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsResponseClass : BRADATOR.IQueueOverflowDetailsResponse, BRADATOR.QueueOverflowDetailsResponse
    {
        
        /// <summary>
        /// This lifecycle group matches QueueDetailsResponseClass, dispatched through
        /// IQueueOverflowDetailsResponse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The BSTR result is freed by the marshaler after it is converted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        /// <summary>
        /// Add takes an ICollectionItem pointer and Remove has the same two overloads as in the
        /// other classes, resolved by argument type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        /// <summary>
        /// A wrapped IUnknown comes back, and the index is not bounds-checked in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Explicit BRADATOR.IEnumerator.Count, hidden from the class's own public surface.
        /// </summary>
        extern int BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        /// <summary>
        /// Moves only report a status, so the element is read afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        /// <summary>
        /// The Count argument is passed by value and is not checked in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// The uint and DataSourceTypes pair passes two plain values, no references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// The string argument is converted to a BSTR for the call only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
        public virtual extern int CurrentIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// QueueOverflowDetails comes after IQueueOverflowDetails in QueueOverflowDetailsClass's
        /// base list, so it is an interface. The returned wrapper can therefore be used through it
        /// without the cast RequestItem needs.
        /// </summary>
        public virtual extern QueueOverflowDetails ResponseItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Typed ICollectionItem, with only a getter, like CurrentItem in the other collection
        /// classes.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The CLSID for ReasonCodeDetailsClass. Its members match QueueOverflowDetailsClass's methods,
    /// without the overflow properties or NativeObject.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("1D7200C1-F391-4F57-85AA-EFBA9E5EA297")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ReasonCodeDetailsClass : BRADATOR.IReasonCodeDetails, BRADATOR.ReasonCodeDetails
    {
        
        /// <summary>
        /// The lifecycle calls report through ReturnCodes only, as elsewhere in this file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// A null BSTR from the object arrives as a null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// The source is passed by number and type, with no object reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// The property value is looked up by name, with BSTRs converted both ways.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemPropStrVal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropValue);
        
        /// <summary>
        /// Returns a status rather than an ordering, with IgnoreUnique marshaled as VARIANT_BOOL by
        /// default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CompareTo([global::System.Runtime.InteropServices.InAttribute()] uint Item, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes ItemType, [global::System.Runtime.InteropServices.InAttribute()] bool IgnoreUnique);
        
        /// <summary>
        /// The instance is handed back as a plain uint, not as a managed object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateNewInstance([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DataSourceType, out uint Instance);
    }
}
namespace BRADATOR
{
    using System;
    
    
}

#pragma warning restore 1591
