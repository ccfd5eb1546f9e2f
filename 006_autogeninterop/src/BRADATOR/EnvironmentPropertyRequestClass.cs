/*
 * Declares managed wrappers for three COM classes: a request collection and a response collection
 * for environment properties, and a manager for named environment settings. Each class is a
 * ComImport type, and every member is an extern InternalCall stub. No logic runs in managed code:
 * each call crosses into the COM object that `new` activates from the class GUID. The request and
 * response classes share the same collection, enumerator, info-object and error members. The
 * response adds key-named indices over its items, while the request adds AssignResponse,
 * ProcessNextAllowed and settable request type fields. Strings cross as BSTR, untyped items cross
 * as IUnknown pointers, and most members report their outcome as a ReturnCodes value.
 */
namespace BRADATOR
{
    /// <summary>
    /// Request wrapper. The Guid is the CLSID that `new EnvironmentPropertyRequestClass()`
    /// activates, and FCanCreate marks the class as creatable. ClassInterfaceType.None means no
    /// class interface is generated, so late-bound and native callers reach it only through the ten
    /// interfaces listed below. Because every member is extern, changing a signature here without a
    /// matching change to the COM side breaks marshaling at run time rather than at compile time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("FDACCFC3-8068-4ADF-A755-C1004442258F"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EnvironmentPropertyRequestClass : BRADATOR.IEnvironmentPropertyRequest, BRADATOR.EnvironmentPropertyRequest, BRADATOR.IRequest, BRADATOR.IBaseAutoObject, BRADATOR.IAsync, BRADATOR.ICollection, BRADATOR.IArrayCollection, BRADATOR.IEnumerator, BRADATOR.IInfoObject, BRADATOR.IAPIError
    {
        /// <summary>
        /// Only the request class declares this. It takes no arguments, so whatever it works on is
        /// not passed in from managed code; the result is reported only through the returned
        /// ReturnCodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignResponse();

        /// <summary>
        /// Also request-only and parameterless, like AssignResponse. The managed side keeps no flag
        /// for it, so any gating it performs lives entirely in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNextAllowed();

        /// <summary>
        /// InitializeObject, Validate, FinalizeObject and ResetObject take no arguments and only
        /// return a ReturnCodes value. Nothing on the managed side enforces an order among them, so
        /// any required sequence is up to the COM object and the callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();

        /// <summary>
        /// The BSTR return is converted by the interop marshaler into a managed string, and the
        /// native BSTR is freed after the copy. The caller therefore owns an ordinary string and
        /// has nothing to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();

        /// <summary>
        /// Clear returns only a status. It takes no item and no index, unlike the two Remove
        /// overloads further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();

        /// <summary>
        /// Add takes a typed ICollectionItem marshaled as that interface pointer, whereas AddItem
        /// below takes any object as IUnknown. A managed object passed here must be usable as
        /// ICollectionItem for the marshaler to produce the pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);

        /// <summary>
        /// Remove is overloaded, and C# picks the overload by argument type. Remove(item) with an
        /// ICollectionItem binds here, while Remove(3) binds to the int-index form further down.
        /// Each binds to a separate COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);

        /// <summary>
        /// The argument goes across as a raw IUnknown pointer, so no interface is checked at the
        /// call site. Any type mismatch shows up only in the ReturnCodes result or later on the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);

        /// <summary>
        /// The item comes back as an untyped IUnknown-based object. Casting it to a BRADATOR
        /// interface makes the runtime query the COM object for that interface, and a cast the
        /// object does not support throws InvalidCastException. Nothing in managed code
        /// range-checks Index before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// Index-based removal. There is no managed bounds check, so an index of -1 or one past the
        /// end reaches the COM object unchanged, and the outcome is only visible in the returned
        /// ReturnCodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Two of the implemented interfaces each declare Count, so both are implemented
        /// explicitly. `obj.Count` on the class type does not compile; callers must cast, as in
        /// ((BRADATOR.ICollection)obj).Count, to pick which Count to read.
        /// </summary>
        extern int BRADATOR.IEnumerator.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the ICollection side of the pair. The two getters bind to separate COM entries,
        /// so nothing here guarantees that they return the same number.
        /// </summary>
        extern int BRADATOR.ICollection.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Reset, Next, Previous, First and Last are the only shown ways to move the cursor,
        /// because CurrentIndex and CurrentItem have getters only. Stepping past either end is
        /// reported by the ReturnCodes value, not by an exception raised in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();

        /// <summary>
        /// Count is a plain int with no managed validation. Zero or a negative value is passed
        /// straight through, and only the returned code tells whether it was accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([System.Runtime.InteropServices.In] int Count);

        /// <summary>
        /// The new item arrives as an untyped object and has to be cast to the needed BRADATOR
        /// interface, which triggers a COM interface query. It is not added to the collection by
        /// any managed code here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// Source is a uint paired with a DataSourceTypes value that tells the callee how to read
        /// it. It has the same type as NativeObject, so a NativeObject value can be passed without
        /// a cast. ProcessPasswords, CopyFrom and CopyTo take the same pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        /// <summary>
        /// This takes only the type half of the source pair. It can be called on its own without
        /// any Source value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        /// <summary>
        /// Same parameter shape as ProcessNewInfo. From managed code the two differ only in which
        /// COM method the call binds to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        /// <summary>
        /// CopyFrom and CopyTo mirror each other: one takes Source and SourceType, the other takes
        /// Destination and DestinationType, both as a uint plus a DataSourceTypes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([System.Runtime.InteropServices.In] uint Destination, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes DestinationType);

        /// <summary>
        /// The parameters match the three error properties below by name and type. ErrorCode and
        /// ErrorString have no setters, so among the shown members this method is the only one that
        /// accepts values for them. The string is passed in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([System.Runtime.InteropServices.In] BRADATOR.ReturnCodes LastError, [System.Runtime.InteropServices.In] int ErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
        /// <summary>
        /// Unlike ErrorCode and ErrorString, LastError has a setter, so managed code can overwrite
        /// the stored status directly.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only from managed code. The value can only arrive through the COM object, for
        /// example via the parameter of the same name in AssignErrorsToAll.
        /// </summary>
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returned as a managed string converted from the COM side. No MarshalAs is given on this
        /// getter, unlike ToStr.
        /// </summary>
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only view of the cursor moved by Reset, Next, Previous, First and Last. It cannot
        /// be set to jump to a position; GetItem is the indexed alternative.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RequestType and RequestSubType are the only settable properties on the request apart
        /// from LastError. They exist only on this class, not on the response.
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
        /// Typed as object, unlike the response's ResponseItem, so reading it needs a cast to a
        /// BRADATOR interface. A cast the COM object does not support throws InvalidCastException.
        /// </summary>
        public virtual extern object RequestItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only, typed as ICollectionItem, and tied to the cursor rather than to an index
        /// parameter.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a uint, the same type as the Source and Destination parameters taken
        /// with a DataSourceTypes value.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    /// <summary>
    /// Response wrapper with its own CLSID. It drops the request-only AssignResponse,
    /// ProcessNextAllowed, RequestType, RequestSubType and IAsync, and adds IMultiIndexInfoObject.
    /// That interface brings the key-based index members declared after AssignErrorsToAll.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("6924C95B-097C-487D-9D35-C9216A4D0CF6"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EnvironmentPropertyResponseClass : BRADATOR.IEnvironmentPropertyResponse, BRADATOR.EnvironmentPropertyResponse, BRADATOR.IResponse, BRADATOR.IBaseAutoObject, BRADATOR.ICollection, BRADATOR.IArrayCollection, BRADATOR.IEnumerator, BRADATOR.IInfoObject, BRADATOR.IAPIError, BRADATOR.IMultiIndexInfoObject
    {
        /// <summary>
        /// The base object members repeat those of the request class with the same signatures, but
        /// they bind to this COM object's own implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();

        /// <summary>
        /// Like the request's ToStr, the BSTR result is copied into a managed string and the native
        /// string is freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);

        /// <summary>
        /// As in the request class, the returned object is untyped. The typed, key-based lookups
        /// are GetItemFromIndex and GetItemByIndex further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The same explicit Count pair as in the request class. Callers must cast to
        /// BRADATOR.IEnumerator or BRADATOR.ICollection to read either one.
        /// </summary>
        extern int BRADATOR.IEnumerator.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int BRADATOR.ICollection.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([System.Runtime.InteropServices.In] int Count);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// The same uint-plus-DataSourceTypes shape as the request side, so a request's
        /// NativeObject can be passed as Source without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([System.Runtime.InteropServices.In] uint Source, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes SourceType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([System.Runtime.InteropServices.In] uint Destination, [System.Runtime.InteropServices.In] BRADATOR.DataSourceTypes DestinationType);

        /// <summary>
        /// The same parameters as on the request. The error fields below are again read-only apart
        /// from LastError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([System.Runtime.InteropServices.In] BRADATOR.ReturnCodes LastError, [System.Runtime.InteropServices.In] int ErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);

        /// <summary>
        /// Indices are named by string keys passed as BSTR. No managed check rejects a null, empty
        /// or duplicate IndexKey, so those cases are settled by the COM object and reported through
        /// the returned code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RemoveIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// The index comes back as an IKeyCollection interface pointer, typed rather than a plain
        /// object, so no cast is needed to use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out BRADATOR.IKeyCollection Index);

        /// <summary>
        /// Adding to one index takes three things: the index key, a per-item key, and the item
        /// itself as an IDataItem interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItemToIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.IDataItem InfoItem);

        /// <summary>
        /// Removal needs only the two keys, not the item, so the item key must match the one given
        /// when the item was added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RemoveItemFromIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey);

        /// <summary>
        /// Lookup by both keys. The typed IDataItem out parameter needs no cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemFromIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out BRADATOR.IDataItem InfoItem);

        /// <summary>
        /// AddItemToAll and RemoveItemFromAll take the item alone, with no index or item key. The
        /// keys are therefore not supplied from managed code for these calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItemToAll([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.IDataItem InfoItem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RemoveItemFromAll([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.IDataItem InfoItem);

        /// <summary>
        /// AddInfoItemIndices and RemoveInfoItemIndices take no arguments, so which indices they
        /// touch is decided entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItemIndices();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RemoveInfoItemIndices();

        /// <summary>
        /// Checks a key without changing anything from the managed side. The verdict is carried in
        /// the ReturnCodes value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ValidateIndexKey([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// RemoveAllIndices, ClearIndex, RefreshIndex, RefreshAll and ClearAll are parameterless or
        /// take only an index key. None of them takes items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RemoveAllIndices();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ClearIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RefreshIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes RefreshAll();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ClearAll();

        /// <summary>
        /// The answer comes back as a ReturnCodes value rather than a bool, so callers must compare
        /// the code to learn whether the index exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes HasIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// The position comes back through the int out parameter, while the return value carries
        /// the status. The out value should be read only when the status indicates success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes IndexOfItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, out int Index);

        /// <summary>
        /// CompCaseSensitive has no MarshalAs, so COM interop's default applies and it crosses as a
        /// VARIANT_BOOL. ItemCount is returned through the out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CountOfItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [System.Runtime.InteropServices.In] bool CompCaseSensitive, out int ItemCount);

        /// <summary>
        /// Positional access within one index. InfoItemIndex has no managed bounds check, so
        /// out-of-range values reach the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemByIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In] int InfoItemIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out BRADATOR.IDataItem InfoItem);

        /// <summary>
        /// C# has no named properties with parameters, so this keyed count appears as a plain
        /// method. It returns the int directly instead of a ReturnCodes status, unlike most members
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_ItemsCount([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);

        /// <summary>
        /// Sorts one index over the StartIndex..EndIndex positions by the named SortProperty. Both
        /// bounds are passed unchecked, and CaseSensitive crosses as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CustomSortIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [System.Runtime.InteropServices.In] int StartIndex, [System.Runtime.InteropServices.In] int EndIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SortProperty, [System.Runtime.InteropServices.In] bool CaseSensitive);
        /// <summary>
        /// The same error trio as the request class. Only LastError can be set from managed code.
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
        /// Cursor position from the enumerator methods above. It has no setter.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Typed as IEnvironmentProperty, unlike the request's RequestItem, so no cast is needed to
        /// use it.
        /// </summary>
        public virtual extern IEnvironmentProperty ResponseItem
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
        /// Same uint NativeObject as on the request. It can be passed wherever a uint Source or
        /// Destination is taken.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    /// <summary>
    /// Settings manager wrapper. The attribute order differs from the two classes above, but
    /// attribute order has no effect. It implements only three interfaces, so it has no collection,
    /// enumerator or error-string members, and LastError is its only error field.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("44FC80FA-65A3-49EC-8FA2-75AC722E245D")]
    public class EnvironmentSettingsMgrClass : BRADATOR.IEnvironmentSettingsMgr, BRADATOR.EnvironmentSettingsMgr, BRADATOR.IBaseAutoObject
    {
        /// <summary>
        /// Its twelve own methods carry consecutive DispIds 201 to 212, which late-bound callers
        /// use to reach them through IDispatch. The inherited base members carry none. Settings are
        /// named by BSTR strings, and AddEnvironmentSetting also takes a DataTypes value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(201)]
        public virtual extern BRADATOR.ReturnCodes AddEnvironmentSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] BRADATOR.DataTypes DataType);

        /// <summary>
        /// Removal by name only. A name that was never added is reported through the returned code,
        /// not by a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(202)]
        public virtual extern BRADATOR.ReturnCodes RemoveEnvironmentSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Typed getters and setters come in pairs for string, int and uint. The string value comes
        /// back as an out BSTR, which the marshaler turns into a managed string before freeing the
        /// native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(203)]
        public virtual extern BRADATOR.ReturnCodes GetStringEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Value);

        /// <summary>
        /// Both the name and the value are passed in as BSTRs. Nothing on the managed side checks
        /// the value against the DataTypes given to AddEnvironmentSetting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(204)]
        public virtual extern BRADATOR.ReturnCodes SetStringEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// The int and uint pairs are separate COM methods. A setting read with
        /// GetIntegerEnvSetting can also be requested through GetUnsignedIntEnvSetting, and the COM
        /// object decides what each returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(205)]
        public virtual extern BRADATOR.ReturnCodes GetIntegerEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, out int Value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(206)]
        public virtual extern BRADATOR.ReturnCodes SetIntegerEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] int Value);

        /// <summary>
        /// Returns the value as a 32-bit unsigned out parameter. The DispId is 207.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(207)]
        public virtual extern BRADATOR.ReturnCodes GetUnsignedIntEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, out uint Value);

        /// <summary>
        /// The uint setter pairs with DispId 207 as 208. Values above int.MaxValue fit here but not
        /// in SetIntegerEnvSetting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(208)]
        public virtual extern BRADATOR.ReturnCodes SetUnsignedIntEnvSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] uint Value);

        /// <summary>
        /// Returns the setting as a typed IProperty interface pointer instead of a converted value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(209)]
        public virtual extern BRADATOR.ReturnCodes GetEnvironmentSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out BRADATOR.IProperty Setting);

        /// <summary>
        /// LoadEnvironmentSettings, ClearEnvironmentSettings and ReloadEnvironmentSettings take no
        /// arguments. Any source or target for the settings is not passed from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(210)]
        public virtual extern BRADATOR.ReturnCodes LoadEnvironmentSettings();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(211)]
        public virtual extern BRADATOR.ReturnCodes ClearEnvironmentSettings();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(212)]
        public virtual extern BRADATOR.ReturnCodes ReloadEnvironmentSettings();

        /// <summary>
        /// The base object members carry no DispId, unlike the manager's own methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();

        /// <summary>
        /// The ToStr BSTR result is copied to a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        /// <summary>
        /// The manager's only error field. It is readable and writable like the LastError of the
        /// two collection classes.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The same uint NativeObject as the other two classes.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
