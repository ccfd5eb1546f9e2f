// ExtSourceDetailsClass.cs
namespace BRADATOR
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  using BRADATOR;

  /// <summary>
  /// Wraps a creatable COM class, identified by the GUID above, that holds a set of string-valued
  /// source properties. Constructing it with new makes the runtime create the COM object. Every
  /// member is an extern InternalCall stub that the runtime forwards to that object, so no logic
  /// runs in managed code. Because the class interface is suppressed, callers reach the members
  /// through the interfaces listed. Lifecycle, copy, compare and property calls all act on that one
  /// underlying object, and most methods report their outcome as a ReturnCodes value that callers
  /// must check themselves.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("2BAD27E7-62D0-496D-B789-D2F4BC8B8F1D")]
  public class ExtSourceDetailsClass : IExtSourceDetails, ExtSourceDetails, IBaseAutoObject, IDataItem
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes InitializeObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes Validate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes FinalizeObject();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes ResetObject();

    /// <summary>
    /// The result crosses the boundary as a BSTR, which the interop marshaller converts to a
    /// managed string and frees.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToStr();

    /// <summary>
    /// The source is passed as a bare uint alongside a DataSourceTypes value, and the managed side
    /// checks neither before forwarding the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);

    /// <summary>
    /// The value is looked up by property name and filled in by the COM side, so check the returned
    /// ReturnCodes before reading PropValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
    /// <summary>
    /// LastError has a setter as well as a getter, so a caller can overwrite the stored error code
    /// on the object.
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
    public virtual extern string SourceType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string SourceActive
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
    public virtual extern string SourceDescription
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string SourceDataAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
  }
}
