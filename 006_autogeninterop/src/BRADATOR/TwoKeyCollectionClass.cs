/*
 * Declares a creatable COM class for a collection addressed by two keys, with every member an
 * extern call forwarded to the native object registered under its GUID. It implements a stack of
 * collection interfaces: access by index, an enumerator with First, Last, Next, Previous and
 * Reset, and access by a single string key. It also offers multi-key access through IKeyCollection
 * values and nested index levels, and a two-key form that takes FirstKey and SecondKey strings.
 * All calls land on the same native instance, so any position the navigation methods change is
 * shared by every holder of the reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// The same method names recur across interfaces with different parameter lists, so the class
    /// carries overloads of AddItem, GetItem, Remove, SetKeys and GetLeafIndex, and C# chooses
    /// among them by argument types alone.
    /// </summary>
    [Guid("41CA01FA-9E1B-585A-A626-E6A5F43808F4"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class TwoKeyCollectionClass : ITwoKeyCollection, TwoKeyCollection, IMultiKeyCollection, IKeyCollection, ICollection, IBaseAutoObject, IEnumerator
    {
    /// <summary>
    /// Members from here through Last carry PreserveSig and the Runtime code type besides
    /// InternalCall, while those from LastError onward carry only InternalCall. The DispId values
    /// on the multi-key members are the numbers that late-bound IDispatch callers use, so they must
    /// not be renumbered.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(203)]
    public virtual extern ReturnCodes SetKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysObj, [In, MarshalAs(UnmanagedType.Interface)] IKeyManager ManagerObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(204)]
    public virtual extern ReturnCodes SetManagerKeys([In, MarshalAs(UnmanagedType.Interface)] IKeyManager ManagerObj);
    /// <summary>
    /// The new level comes back through an out parameter typed IMultiKeyCollection, so the caller
    /// need not initialise the variable first.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(205)]
    public virtual extern ReturnCodes AddNextIndex([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(206)]
    public virtual extern ReturnCodes GetNextIndex([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(207)]
    public virtual extern ReturnCodes RemoveNextIndex([In] int Index);
    /// <summary>
    /// Takes the key values as an IKeyCollection; the two-string overload further down covers the
    /// two-key case and passes the leaf by ref instead of out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(208)]
    public virtual extern ReturnCodes GetLeafIndex([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    /// <summary>
    /// With a null literal argument, overload resolution picks this IKeyManager version over
    /// AddItem(object), because IKeyManager converts to object and is the more specific type.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(209)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.Interface)] IKeyManager Item);
    /// <summary>
    /// GetItem has four overloads, taking an IKeyCollection, a string, an int, or two strings; a
    /// bare null first argument matches both the IKeyCollection and string forms, so it needs a
    /// cast to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(210)]
    public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(211)]
    public virtual extern ReturnCodes RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(213)]
    public virtual extern ReturnCodes GetNextKeys([MarshalAs(UnmanagedType.Interface)] out IKeyCollection KeysObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(214)]
    public virtual extern ReturnCodes GetSubIndex([In, MarshalAs(UnmanagedType.Interface)] IKeyCollection KeysValues, [MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection IndexObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(215)]
    public virtual extern ReturnCodes GetCollection([In, MarshalAs(UnmanagedType.BStr)] string KeyName, [MarshalAs(UnmanagedType.Interface)] out IKeyCollection CollectionObj);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(216)]
    public virtual extern ReturnCodes CreateNewInstance([MarshalAs(UnmanagedType.Interface)] out IMultiKeyCollection Instance);
    /// <summary>
    /// There are two Remove overloads: this one takes a key string, and the one below takes the
    /// ICollectionItem itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.BStr)] string KeyValue);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Get([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.Interface)] out ICollectionItem Item);
    /// <summary>
    /// The item is marshalled as IUnknown and typed object, so the compiler accepts any object
    /// reference here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In, MarshalAs(UnmanagedType.IUnknown)] object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, out int Index);
    /// <summary>
    /// The count comes back through ItemCount, separate from the ReturnCodes status.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In] bool CompCaseSensitive, out int ItemCount);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Clear();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
    /// <summary>
    /// This int overload addresses items by position; its valid range and base are decided by the
    /// native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes InitializeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Validate();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes FinalizeObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes ResetObject();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToStr();
    /// <summary>
    /// IEnumerator and ICollection each declare Count, so both are implemented explicitly; callers
    /// must cast to one of those interfaces to read it, because the class has no public Count of
    /// its own.
    /// </summary>
    extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    extern int ICollection.Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    get; }
    /// <summary>
    /// Reset, Next, Previous, First and Last take no arguments and return only a status, so any
    /// position they change is held by the native object rather than by this wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Reset();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Next();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Previous();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes First();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern ReturnCodes Last();
    /// <summary>
    /// LastError is the only settable property here; CurrentIndex, CurrentItem and NativeObject are
    /// read-only.
    /// </summary>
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
    /// This overload takes the two key names as strings plus the IKeyManager, unlike the DispId 203
    /// form, which takes an IKeyCollection and a manager.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes SetKeys([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, MarshalAs(UnmanagedType.Interface)] IKeyManager KeyManager);
    /// <summary>
    /// Leaf is passed by ref and marked In and Out, so the caller must assign the variable before
    /// the call, to null if nothing else, and the native side may both read and replace it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes GetLeafIndex([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IMultiKeyCollection Leaf);
    public virtual extern ICollectionItem CurrentItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    /// <summary>
    /// The same ref In/Out rule as in the two-string GetLeafIndex applies: Item must be definitely
    /// assigned before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Item);
    public virtual extern uint NativeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    }
}
