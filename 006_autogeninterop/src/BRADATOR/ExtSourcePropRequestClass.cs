/*
 * Wraps a COM class, registered under the CLSID in the GuidAttribute, that combines request
 * handling, item collections, cursor-style navigation, keyed indexes and error reporting in one
 * object. No member has a managed body: each is an InternalCall extern that the runtime forwards
 * to the native object, so the class holds no managed state. Every interface in the declaration
 * resolves to that same native instance. Most operations report their outcome as a ReturnCodes
 * value, which the caller has to inspect. Data crosses the boundary as BSTR strings, interface
 * pointers and plain 32-bit integers.
 */
namespace BRADATOR
{
    /// <summary>
    /// ComImportAttribute together with the GUID makes `new ExtSourcePropRequestClass()` ask COM to
    /// create an instance of that CLSID. If the class is not registered on the machine,
    /// construction fails with a COMException rather than returning an object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E8A3B57C-44A6-4426-9232-1CFC6468BDAF")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class ExtSourcePropRequestClass : global::BRADATOR.IExtSourcePropRequest, global::BRADATOR.ExtSourcePropRequest, global::BRADATOR.IRequest, global::BRADATOR.IBaseAutoObject, global::BRADATOR.IAsync, global::BRADATOR.ICollection, global::BRADATOR.IArrayCollection, global::BRADATOR.IEnumerator, global::BRADATOR.IInfoObject, global::BRADATOR.IAPIError, global::BRADATOR.IMultiIndexInfoObject
    {
        
        /// <summary>
        /// InternalCall means the runtime routes the call straight to the native object with no
        /// managed code in between, and every method below works the same way. Any rule about when
        /// this may be called lives in the native implementation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AssignResponse();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ProcessNextAllowed();
        
        /// <summary>
        /// InitializeObject, Validate, FinalizeObject and ResetObject take no arguments and return
        /// only a ReturnCodes status. The managed side enforces no order among them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes FinalizeObject();
        
        /// <summary>
        /// ResetObject is a separate entry point from the parameterless Reset further down. Nothing
        /// here makes the two equivalent, so do not swap one for the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ResetObject();
        
        /// <summary>
        /// The native side returns a BSTR, which the marshaller turns into a managed string and
        /// then frees. A null BSTR arrives as null, so callers should not assume a non-null result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        /// <summary>
        /// Clear takes no key or item, unlike ClearIndex and ClearAll further down, which are
        /// separate native entry points.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Clear();
        
        /// <summary>
        /// Item is marshalled as the ICollectionItem interface pointer itself. A null Item is
        /// passed as a null pointer, and what happens next is decided natively.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// This overload and the int overload of Remove are told apart only by argument type. For
        /// example, Remove(3) binds to the index version and Remove(item) binds here. Remove(null)
        /// also binds here, because int cannot take null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::BRADATOR.ICollectionItem Item);
        
        /// <summary>
        /// Unlike Add, AddItem accepts any object as a plain IUnknown pointer. A managed object
        /// that is not a COM object is exposed through a COM callable wrapper for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        /// <summary>
        /// Item comes back as a bare IUnknown-based runtime callable wrapper. Casting it to a
        /// concrete interface triggers QueryInterface and throws InvalidCastException if the native
        /// object does not support that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        /// <summary>
        /// Index is a signed int passed through unchanged. Negative or out-of-range values are not
        /// checked on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Count is declared three times: this explicit IEnumerator version, the explicit
        /// ICollection version below, and the public Count property. A call through an IEnumerator
        /// reference binds to this one, while a call through the class type binds to the public
        /// property.
        /// </summary>
        extern int global::BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Like the IEnumerator version, this explicit ICollection Count can only be reached by
        /// casting the instance to ICollection.
        /// </summary>
        extern int global::BRADATOR.ICollection.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Reset, Next, Previous, First and Last each return only a status and hand back no item.
        /// Any item must be fetched separately through a member such as CurrentItem or GetItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes Last();
        
        /// <summary>
        /// The parameter named Count is unrelated to the Count properties. It is a signed int that
        /// goes to the native side unchecked, so zero and negative values reach it as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// The new item arrives as an IUnknown-based wrapper, like the result of GetItem, so the
        /// caller must cast it to the interface it expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);

        /// <summary>
        /// ProcessNewInfo, ProcessPasswords and CopyFrom share one shape: a 32-bit unsigned Source
        /// plus a DataSourceTypes value. The managed layer does not check that the two agree.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// VerifySourceType takes only the type tag and no source value. Its answer is carried
        /// entirely by the returned ReturnCodes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.DataSourceTypes SourceType);
        
        /// <summary>
        /// CopyTo mirrors CopyFrom with Destination and DestinationType in place of Source and
        /// SourceType, using the same uint and enum types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.DataSourceTypes DestinationType);
        
        /// <summary>
        /// The three arguments have the same types as the LastError, ErrorCode and ErrorString
        /// properties below. ErrorString is copied into a temporary BSTR that the marshaller frees
        /// after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] global::BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
        
        /// <summary>
        /// IndexKey is marshalled as a BSTR, as in every keyed index method below. Passing null
        /// sends a null BSTR, and how it is handled is up to the native code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RemoveIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        /// <summary>
        /// On return, Index holds a wrapper for the native IKeyCollection interface pointer. Check
        /// the returned ReturnCodes before trusting it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes GetIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::BRADATOR.IKeyCollection Index);
        
        /// <summary>
        /// Two string keys travel as separate BSTRs: IndexKey picks the index and InfoItemKey names
        /// the entry. InfoItem is passed as an IDataItem interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddItemToIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::BRADATOR.IDataItem InfoItem);
        
        /// <summary>
        /// RemoveItemFromIndex identifies the entry only by its two keys, with no item reference,
        /// unlike RemoveItemFromAll.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RemoveItemFromIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey);
        
        /// <summary>
        /// GetItemFromIndex looks up by string key, while GetItemByIndex below looks up by integer
        /// position. The two are separate native calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes GetItemFromIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::BRADATOR.IDataItem InfoItem);
        
        /// <summary>
        /// AddItemToAll and RemoveItemFromAll take an item with no IndexKey, so the native side
        /// decides which indexes are affected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddItemToAll([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::BRADATOR.IDataItem InfoItem);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RemoveItemFromAll([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::BRADATOR.IDataItem InfoItem);
        
        /// <summary>
        /// AddInfoItemIndices, RemoveInfoItemIndices, RemoveAllIndices, RefreshAll and ClearAll
        /// take no arguments, so their effect is chosen entirely by the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes AddInfoItemIndices();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RemoveInfoItemIndices();
        
        /// <summary>
        /// ValidateIndexKey returns only a status code, so whether a key is acceptable must be read
        /// from the returned value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ValidateIndexKey([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RemoveAllIndices();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ClearIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RefreshIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes RefreshAll();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes ClearAll();
        
        /// <summary>
        /// HasIndex returns a ReturnCodes, not a bool, so the caller learns the answer by comparing
        /// the returned code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes HasIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        /// <summary>
        /// The position comes back through the out int Index, while the status comes back as the
        /// return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes IndexOfItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, out int Index);
        
        /// <summary>
        /// CountOfItem passes CompCaseSensitive as a COM VARIANT_BOOL by default, with true
        /// becoming -1 and false becoming 0. The count arrives in ItemCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes CountOfItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoItemKey, [global::System.Runtime.InteropServices.InAttribute()] bool CompCaseSensitive, out int ItemCount);
        
        /// <summary>
        /// InfoItemIndex is an unchecked signed int. The result is an IDataItem wrapper, or
        /// whatever the native side leaves on failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes GetItemByIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] int InfoItemIndex, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::BRADATOR.IDataItem InfoItem);
        
        /// <summary>
        /// SpecialNameAttribute marks this as the accessor of a named indexed property. C# cannot
        /// declare such a property, so it shows up here as a method. Unlike most members it returns
        /// an int directly, so it has no status channel for errors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_ItemsCount([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey);
        
        /// <summary>
        /// StartIndex and EndIndex are passed as plain ints with no managed bounds or ordering
        /// check. SortProperty is a BSTR and CaseSensitive is marshalled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::BRADATOR.ReturnCodes CustomSortIndex([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IndexKey, [global::System.Runtime.InteropServices.InAttribute()] int StartIndex, [global::System.Runtime.InteropServices.InAttribute()] int EndIndex, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SortProperty, [global::System.Runtime.InteropServices.InAttribute()] bool CaseSensitive);
        /// <summary>
        /// LastError is the only error property with a setter. ErrorCode and ErrorString below can
        /// only be read.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ErrorCode has the same int type as the ErrorCode argument of AssignErrorsToAll.
        /// </summary>
        public virtual extern int ErrorCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each read of ErrorString goes to the native object and marshals a fresh string from the
        /// BSTR it returns.
        /// </summary>
        public virtual extern string ErrorString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CurrentIndex is read-only. It is a plain int read from the native object on each access,
        /// with no managed caching.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RequestType and RequestSubType can both be read and written. Each assignment is
        /// forwarded to the native object right away.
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
        /// RequestItem is the one member typed as IExtSourceProp. The collection members deal in
        /// ICollectionItem, IDataItem or bare IUnknown instead.
        /// </summary>
        public virtual extern IExtSourceProp RequestItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This public Count binds for callers holding the class type. The explicit IEnumerator and
        /// ICollection versions are reached only through those interfaces.
        /// </summary>
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CurrentItem is typed as ICollectionItem, the same interface that Add and
        /// Remove(ICollectionItem) take.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NativeObject is a read-only uint, the same type as the Source and Destination parameters
        /// of ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
