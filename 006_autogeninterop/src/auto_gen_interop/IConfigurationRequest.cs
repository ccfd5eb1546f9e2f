/*
 * Extends IRequest with two read-only properties: the IConfiguration item the request carries and
 * an IResponse object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("879EFC77-4A10-5FB2-9DAD-F16D254F90BA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IConfigurationRequest : IRequest
    {
        /// <summary>
        /// Has no setter, so the item object itself can't be replaced from managed code.
        /// </summary>
        IConfiguration RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returned as a typed IResponse wrapper, so no cast is needed to use it.
        /// </summary>
        IResponse Response
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
