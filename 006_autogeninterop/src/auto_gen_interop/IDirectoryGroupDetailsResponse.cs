/*
 * Declares a dual COM interface exposing one read-only, untyped ResponseItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7E7D9217-B756-5EA7-AFBF-7099D3670BCA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDirectoryGroupDetailsResponse
    {
        /// <summary>
        /// Returned as object; callers cast it to a specific interface, which triggers
        /// QueryInterface on the COM object.
        /// </summary>
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
