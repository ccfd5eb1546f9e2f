/*
 * Wraps a creatable COM item object whose one named data field is the read-write GroupName string.
 * As in the two collection classes, every member is an extern stub the runtime forwards to the
 * native object. Outcomes return as ReturnCodes values, and other items are referred to by a
 * 32-bit unsigned value tagged with a DataSourceTypes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// Because the class implements IDataItem, an instance can be passed wherever the response
    /// class's index methods take an IDataItem, such as AddItemToIndex or AddItemToAll.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("31119D72-A673-49A4-92A9-EB1A6665209D"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DirectoryGroupDetailsClass : IDirectoryGroupDetails, DirectoryGroupDetails, IBaseAutoObject, IDataItem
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
        /// The lookup by a property-name string lets a caller read a value without a compile-time
        /// member. The result arrives as a BSTR converted to a managed string, alongside the
        /// ReturnCodes outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);

        /// <summary>
        /// Unlike IComparable.CompareTo, the outcome comes back as a ReturnCodes value. The other
        /// item is identified by a uint plus its DataSourceTypes rather than by an object
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);

        /// <summary>
        /// The new instance is handed back as a uint through the out parameter, not as an
        /// interface, so it is usable only by members that accept such values.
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
        /// APIObject and NativeObject are both read-only 32-bit unsigned values exposed through
        /// separate properties.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string GroupName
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
