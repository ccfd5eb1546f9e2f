/*
 * Builds a queue overflow request on top of the IEnumerator and IRequest contracts, with methods
 * that add a number of info items or clear them, each returning ReturnCodes, and an untyped
 * RequestItem to read back.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("17F7AE17-27E2-5634-8BA8-B2FE724A38F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetailsRequest : IEnumerator, IRequest
    {
        /// <summary>
        /// Count is how many items one call asks the object to add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes AddInfoItems([In] int Count);
        object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Clear();
    }

}
