/*
 * Tags a request with a RequestTypes value and a RequestSubTypes value, both read-write;
 * IFilterItemDetailsRequest, IHuntDeviceDetailsRequest and IQueueOverflowDetailsRequest inherit
 * these two properties from it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9F8156BF-8714-5F2E-92E9-02786A69E900"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IRequest
    {
        RequestTypes RequestType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Each setter is its own call into the COM object, so setting both type and subtype takes
        /// two separate calls.
        /// </summary>
        RequestSubTypes RequestSubType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
