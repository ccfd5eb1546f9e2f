/*
 * Wraps an unmanaged COM collection of UpgradeMgr objects so managed code can create it and call
 * it like a normal class. Because of ComImport and the Guid, creating an instance makes the
 * runtime build the COM object for that class identifier. Every member is extern with a
 * runtime-supplied body, so each call is forwarded through one of the implemented COM interfaces.
 * Most operations report their outcome as a ReturnCodes value. Position, the current element and
 * the last error are read through properties.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so COM clients reach this
    /// object only through the listed interfaces. FCanCreate marks the class as creatable in its
    /// type library.
    /// </summary>
    [ComImport, Guid("B51743B4-A995-4430-8DA0-F7DB1892B3AF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UpgradeMgrsCollectionClass : IUpgradeMgrsCollection, UpgradeMgrsCollection, ICollection, IBaseAutoObject, IEnumerator, IArrayCollection, IUpgradeMgrsCollectionEvent
    {
        /// <summary>
        /// The DispId values give the dispatch identifiers that late-bound callers use to reach
        /// each method.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Clear();
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)]
        public virtual extern ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// The element goes through as a raw IUnknown, so no interface type is checked here before
        /// the call.
        /// </summary>
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// The element comes back as a plain IUnknown object, so callers have to cast it.
        /// GetUpgradeMgr returns the typed interface instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)]
        public virtual extern ReturnCodes GetItem([In] int Index, [Out, MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(301)]
        public virtual extern ReturnCodes AddUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [DispId(302), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RemoveUpgradeMgr([In] int Index);
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetUpgradeMgr([In] int Index, [Out, MarshalAs(UnmanagedType.Interface)] out UpgradeMgr UpgradeMgr);
        /// <summary>
        /// These explicit ICollection implementations are chosen only when the object is called
        /// through an ICollection reference. Calls made on the class type use the public members
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes ICollection.Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes ICollection.Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes ICollection.Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes ICollection.AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ReturnCodes ICollection.GetItem([In] int Index, [Out, MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// These members come from IBaseAutoObject. Their order of use is set by the COM object,
        /// not by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The text comes back as a COM BSTR and is marshalled into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToStr();
        /// <summary>
        /// Count has no public member, so it can be read only after casting to IEnumerator or
        /// ICollection. Each cast has its own accessor.
        /// </summary>
        extern int IEnumerator.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Reset and the moves that follow return a status code rather than the element. The
        /// element is then read through CurrentItem or CurrentUpgradeMgr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes First();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Last();
        /// <summary>
        /// This overload removes by integer index, while the Remove above takes an ICollectionItem.
        /// Overload resolution chooses between them by argument type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// The event is raised with a sender passed as IUnknown plus an event type and a numeric
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseSystemEvent([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] SystemEventTypes SystemEventType, [In] int SystemEventCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes RaiseUpgradeMgrsCollEvt([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In] UpgradeMgrsCollEventCodes UpgradeMgrsCollEventCode);
        /// <summary>
        /// LastError can be both read and written, so callers can set it as well as inspect it.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// CurrentIndex is read-only, so the position changes only through the navigation methods.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern UpgradeMgr CurrentUpgradeMgr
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
        /// NativeObject is exposed as a 32-bit unsigned value and is read-only.
        /// </summary>
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
