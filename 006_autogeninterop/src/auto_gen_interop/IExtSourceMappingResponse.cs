/*
 * Declares a dual COM interface exposing one read-only, untyped ResponseItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("EAE5519B-40F7-5E36-9AEB-5399D4156A69"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceMappingResponse
    {
        /// <summary>
        /// Typed as object; callers cast it, which triggers QueryInterface.
        /// </summary>
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
