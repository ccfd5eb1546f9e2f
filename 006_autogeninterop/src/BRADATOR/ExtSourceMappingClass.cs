// ExtSourceMappingClass.cs
namespace BRADATOR
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  using BRADATOR;

  /// <summary>
  /// Wraps a creatable COM data item whose properties name a source table and property, a
  /// destination table and property, a direction, a default value, a description and unique
  /// references, all held as strings. Every member is an extern InternalCall stub that the runtime
  /// forwards to the COM object created on construction. Reads and writes of these properties
  /// therefore go straight to that object. It has the same lifecycle, copy, compare and
  /// instance-creation calls as the source details wrapper, each returning a ReturnCodes value to
  /// check.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("9DB1AAE8-D325-413E-BCE7-780751CE65AB")]
  public class ExtSourceMappingClass : IExtSourceMapping, ExtSourceMapping, IBaseAutoObject, IDataItem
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

    /// <summary>
    /// Both copy directions take the other side as a bare uint plus a DataSourceTypes value, which
    /// the managed side forwards without checking.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);

    /// <summary>
    /// Compares against another item given as a uint and DataSourceTypes pair. IgnoreUnique is
    /// forwarded as given, and the outcome arrives only as a ReturnCodes value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);

    /// <summary>
    /// The new instance is handed back as an out uint, in the same raw form that CopyFrom, CopyTo
    /// and CompareTo take.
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
    public virtual extern uint APIObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    public virtual extern string SourceMappingUniqueRef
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
    public virtual extern string SourceTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string SourceProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string DestinationTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string DestinationProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// DirectionType is held as a string, not an enum, so nothing on the managed side restricts
    /// which value is set.
    /// </summary>
    public virtual extern string DirectionType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// NativeObject is read-only, like APIObject, and both are plain uint values exposed by the COM
    /// object.
    /// </summary>
    public virtual extern uint NativeObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    public virtual extern string DefaultValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    public virtual extern string SourceMappingDescription
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
  }
}
