/*
 * Gives managed code a COM-created object, identified by the class GUID below, that holds an agent
 * team configuration as a data item. It can be copied from or to another source, compared, queried
 * for a property as a string, and asked for a new instance. Every member is extern and forwarded
 * by the runtime to the COM object, so all state lives there.
 */
namespace BRADATOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constructing it with new creates the registered COM class. Because it implements IDataItem,
    /// it can be passed to the index methods of AgentDetailsResponseClass.
    /// </summary>
    [ComImport, Guid("886D092B-BC54-4F6F-BB66-DFBBF3E17341"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AgentTeamConfigurationClass : IAgentTeamConfiguration, AgentTeamConfiguration, IBaseAutoObject, IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// PropName selects the property by name, and PropValue returns its value converted from a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes GetItemPropStrVal([In, MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        /// <summary>
        /// The other item is named by a raw 32-bit value plus a DataSourceTypes tag rather than an
        /// object reference, and IgnoreUnique is a flag passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        /// AgentDetails and DirectoryGroupAllocation are typed as plain object, while
        /// DirectoryGroupDetails is a typed DirectoryGroupDetailsResponse, so only the first two
        /// need a cast before use.
        /// </summary>
        public virtual extern object AgentDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern DirectoryGroupDetailsResponse DirectoryGroupDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern object DirectoryGroupAllocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
