/*
 * Describes a queue's overflow setup through four read-write properties: an ICDOverflowType kind,
 * an ICDRedirectionType destination kind, a destination string and an integer value. Every
 * accessor is a runtime-implemented call, so values live in the COM object and each get or set
 * goes into it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// The runtime asks the COM object for this interface by this GUID, so changing it breaks every
    /// cast to IQueueOverflowDetails.
    /// </summary>
    [Guid("5395E70B-B96B-5AAC-8C6A-C95A63BE97C2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetails
    {
        ICDOverflowType OverflowType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        ICDRedirectionType OverflowDestinationType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string OverflowDestination
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// A plain int with no range enforced on the managed side; any limits on its value apply
        /// inside the COM object.
        /// </summary>
        int OverflowData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
