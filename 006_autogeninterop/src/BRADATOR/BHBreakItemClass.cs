/*
 * Declares a creatable COM class with only extern members: each call goes to the native object
 * named by the Guid attribute, and the managed instance exposes it under IBHBreakItem,
 * BHBreakItem, IBaseAutoObject and IDataItem. Alongside the shared lifecycle, copy and compare
 * methods that return ReturnCodes, it carries QueueUniqueRef, DayType, BreakItemIndex, a FromTime
 * and ToTime pair, and BreakDestination. Every value is read from or written to the native object
 * on each property access.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// ComImport and this Guid let new create the native object; FCanCreate marks the class as
    /// creatable through COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("764477B2-F2FF-4921-A191-CC0C753E960A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BHBreakItemClass : IBHBreakItem, BHBreakItem, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        /// <summary>
        /// CopyTo mirrors CopyFrom: the target is a uint whose meaning is given by DestinationType,
        /// and the two must describe the same kind of object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// PropName goes in and PropValue comes out as BSTRs; the returned ReturnCodes is separate
        /// from the value and has to be checked on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemPropStrVal([MarshalAs(UnmanagedType.BStr), In] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// CreateNewInstance returns the new instance as a uint through the out parameter, in the
        /// same uint form that CopyFrom, CopyTo and CompareTo accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// LastError can be set as well as read; APIObject and NativeObject below have only
        /// getters.
        /// </summary>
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
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string QueueUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int DayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// BreakItemIndex is a settable int, and nothing in this class checks it against any other
        /// item.
        /// </summary>
        public virtual extern int BreakItemIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// FromTime and ToTime are separate settable DateTime properties, and nothing in this class
        /// checks that one comes before the other.
        /// </summary>
        public virtual extern DateTime FromTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern DateTime ToTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// BreakDestination is a string that crosses the interop boundary on each get and set.
        /// </summary>
        public virtual extern string BreakDestination
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
