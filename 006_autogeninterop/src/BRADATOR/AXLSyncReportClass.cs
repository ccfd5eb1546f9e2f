/*
 * Wraps a COM data item that carries a sync report. Every member is an extern InternalCall
 * forwarded to the COM object registered under the GUID below. Besides the common lifecycle, copy
 * and comparison calls, it exposes the report as a read-only string and a SyncInProgress flag that
 * can be both read and written.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is marked ComImport, new creates the COM object registered under this
    /// GUID. ClassInterface((short) 0) limits access to the listed interfaces.
    /// </summary>
    [ClassInterface((short) 0), TypeLibType((short) 2), ComImport, Guid("D8262DF9-1299-4CFD-985F-125EF32EE2DD")]
    public class AXLSyncReportClass : IAXLSyncReport, AXLSyncReport, IBaseAutoObject, IDataItem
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
        /// The property is looked up by name and its value returned as an out BSTR. PropValue is
        /// only worth reading after the ReturnCodes has been checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([MarshalAs(UnmanagedType.BStr), In] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// The compared item is a uint plus a DataSourceTypes value, and IgnoreUnique is sent as a
        /// VARIANT_BOOL.
        /// </summary>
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
        /// SyncReportXML has only a getter and is not parsed here, so callers get the text exactly
        /// as the COM object returns it.
        /// </summary>
        public virtual extern string SyncReportXML
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SyncInProgress has a setter as well as a getter, so managed code can change the flag
        /// directly. Its bool is marshaled as a VARIANT_BOOL.
        /// </summary>
        public virtual extern bool SyncInProgress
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
