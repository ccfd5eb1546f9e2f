/*
 * Gives managed code a license object that lives in a native COM server. Constructing the class
 * makes the runtime activate the COM class registered under the GUID below. Each member is an
 * extern stub, so every call and property read is forwarded to that native instance and no logic
 * runs in managed code. Most methods report their outcome as a ReturnCodes value rather than by
 * throwing. The license fields are almost all read-only, and SerialNo and RegistrationKey are the
 * two a caller can write.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// The Guid is the class identifier COM uses to create the native object, and FCanCreate marks
    /// the class as creatable, which is why plain construction works. ClassInterfaceType.None means
    /// no class interface is generated, so COM clients see only IProductLicense, IBaseAutoObject
    /// and IDataItem.
    /// </summary>
    [Guid("2AC237F0-9EAA-5E56-B39B-85BB802B1B31"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ProductLicenseClass : IProductLicense, IBaseAutoObject, IDataItem
    {
        /// <summary>
        /// InternalCall on an extern method in a ComImport class means there is no managed body.
        /// The runtime dispatches the call to the matching slot of the COM interface that declares
        /// the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        /// <summary>
        /// The string comes back from the native side and is converted into a new managed string by
        /// the interop marshaller, as the BStr attribute directs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        /// <summary>
        /// Source is a 32-bit value whose meaning depends on SourceType. Both are passed in by
        /// value, so the copy happens entirely on the native side, and the returned code is the
        /// managed caller's signal of how it went.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// PropName is marshalled in as a BSTR, and PropValue is filled by the native side and
        /// converted on return. Read PropValue together with the returned ReturnCodes rather than
        /// on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItemPropStrVal([In][MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] out string PropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CompareTo([In] uint Item, [In] DataSourceTypes ItemType, [In] bool IgnoreUnique);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateNewInstance([In] DataSourceTypes DataSourceType, out uint Instance);
        /// <summary>
        /// LastError has a setter as well as a getter, so callers can overwrite the stored code as
        /// well as read it.
        /// </summary>
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// APIObject and NativeObject are read-only uint values from the native object, the same
        /// type as the handles that CopyFrom, CopyTo and CompareTo accept.
        /// </summary>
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
        public virtual extern ProductEditions ProductEdition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ProductEditionSources ProductEditionSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern LicenseTypes LicenseType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int ICDDaysLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int NoDirectoryContacts
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string Product
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Among the license fields, SerialNo and RegistrationKey are the only ones with setters.
        /// Every other field can only be read back from the native object.
        /// </summary>
        public virtual extern string SerialNo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string Information
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string RegistrationKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string RegistrationCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


}
