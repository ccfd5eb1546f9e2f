/*
 * Declares a creatable COM class in which every member is an extern call that the runtime forwards
 * to the native object registered under the class GUID, so no logic runs in managed code. It
 * shares the IBaseAutoObject lifecycle calls with SystemInitializerClass and
 * TwoKeyCollectionClass. On top of those it adds a property with a name, a type and a string
 * value, plus data-item copy, compare and create calls that refer to other objects by a uint and a
 * DataSourceTypes value rather than by interface. Status comes back as ReturnCodes values, and
 * LastError can be both read and set on the same instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("551C4F75-B568-5721-BAD8-80036DE4F205"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class StringProperty : IProperty, IBaseAutoObject, IDataItem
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
        /// The source is a bare uint paired with a DataSourceTypes value; the compiler checks
        /// neither the number nor the pairing, so the caller has to keep the two consistent.
        /// </summary>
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
        public virtual extern string VersionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern DataTypes PropertyType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string PropertyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string PropertyValue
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
