/*
 * Declares a dual COM interface whose only member is an untyped, read-only ResponseItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("078938CC-2E0C-5262-A4DC-99C9DACF4572"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDefaultDetailsResponse
    {
        /// <summary>
        /// Typed as object, so callers cast it to the interface they expect, which runs
        /// QueryInterface.
        /// </summary>
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
