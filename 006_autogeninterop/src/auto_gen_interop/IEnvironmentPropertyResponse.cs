/*
 * Declares a dual COM interface that returns one IEnvironmentProperty as its read-only
 * ResponseItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("13DCCFEA-DEC7-50EE-A293-31BEE0598AEA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnvironmentPropertyResponse
    {
        /// <summary>
        /// Typed, unlike the object ResponseItem on sibling response interfaces, so no cast is
        /// needed.
        /// </summary>
        IEnvironmentProperty ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
