/*
 * Declares a dual COM interface exposing a typed IExtSourceProp request item and a read-only
 * Count.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("DC692ECD-99A5-5F43-B0B8-4CFC2A91849A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourcePropRequest
    {
        IExtSourceProp RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// This interface has no base besides its COM one, so Count is declared here; it has no
        /// setter.
        /// </summary>
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
