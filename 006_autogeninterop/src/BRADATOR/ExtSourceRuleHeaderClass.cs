/*
 * Wraps a COM coclass for a single data item carrying a rule name and two reference strings.
 * Constructing it activates the COM class named by GuidAttribute, and every extern InternalCall
 * member forwards to that object. The item also implements IDataItem, which is the type the
 * response class's index methods store and return.
 */
namespace BRADATOR {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The class <c>BRADATOR.ExtSourceRuleHeaderClass</c> coclass.
    ///<para>GUID="{1665AFA2-E922-4A8E-8017-9374310D8D21}".</para>
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("1665AFA2-E922-4A8E-8017-9374310D8D21")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class ExtSourceRuleHeaderClass : ExtSourceRuleHeader, IExtSourceRuleHeader, IBaseAutoObject, IDataItem {
        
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
        
        /// <summary>
        /// The copy direction follows the method name, and in both directions a raw uint is paired
        /// with a DataSourceTypes value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In()] uint Source, [In()] DataSourceTypes SourceType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In()] uint Destination, [In()] DataSourceTypes DestinationType);
        
        /// <summary>
        /// This reads one property by name and returns its value as a string through a BSTR out
        /// parameter, which the marshaler converts to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In()] [MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        
        /// <summary>
        /// The item to compare is passed as a uint plus its DataSourceTypes. IgnoreUnique is a flag
        /// forwarded unchanged to the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In()] uint Item, [In()] DataSourceTypes ItemType, [In()] bool IgnoreUnique);
        
        /// <summary>
        /// The new instance comes back as a uint through the out parameter rather than as a managed
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In()] DataSourceTypes DataSourceType, out uint Instance);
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
        /// RuleName, SourceRuleUniqueRef and SourceUniqueRef are read-write strings, each forwarded
        /// directly to the COM object on get and on set.
        /// </summary>
        public virtual extern string RuleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string SourceRuleUniqueRef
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
