/*
 * Declares a creatable COM class for one external-source property: a name, its data and a unique
 * reference to the source. Every member is an extern InternalCall stub that the runtime forwards
 * to the COM object. Because the class implements IDataItem, an instance can be passed wherever
 * the response class's index methods expect an IDataItem.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier used when the class is created with `new`, and
    /// ClassInterfaceType.None leaves the listed interfaces as the only way to reach its members.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FD2FB14C-1064-49D5-AE3F-99BE47D1A95A")]
    public class ExtSourcePropClass : IExtSourceProp, ExtSourceProp, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// Reads the value of the property named PropName as a string through the out parameter;
        /// success is reported in the returned code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// The item to compare is a uint whose kind ItemType states, and IgnoreUnique is a flag
        /// passed to the comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        /// <summary>
        /// The new instance comes back as a uint of the kind named by DataSourceType.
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
        /// APIObject and NativeObject are both read-only uint values.
        /// </summary>
        public virtual extern uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// PropertyName, PropertyData and SourceUniqueRef are read-write strings passed with the
        /// default COM string marshalling, which is BSTR.
        /// </summary>
        public virtual extern string PropertyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string PropertyData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string SourceUniqueRef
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
