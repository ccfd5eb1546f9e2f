/*
 * Binds a creatable COM property object, reached only through its four listed interfaces, and
 * forwards each member to the native object. InitializeProperty takes an index flag, a name, a
 * read-only flag and an owner handle. PropertyType, PropertyName and NativeObject have no setters.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// With ClassInterface None, calls go through IICDClientTypeProperty, ICDClientTypeProperty,
    /// IProperty or IBaseAutoObject, never through a class interface.
    /// </summary>
    [Guid("11B92454-EF5D-4905-B2BA-BB499A30E95F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ICDClientTypePropertyClass : IICDClientTypeProperty, ICDClientTypeProperty, IProperty, IBaseAutoObject
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReturnCodes InitializeProperty([In] bool IsIndex, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] bool IsReadOnly, [In] uint Owner);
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
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern DataTypes PropertyType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// PropertyName has no setter, so InitializeProperty is the only member here that takes a
        /// name. Its Owner argument is a uint, the same type NativeObject returns.
        /// </summary>
        public virtual extern string PropertyName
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
