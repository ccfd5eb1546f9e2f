/*
 * Declares a dual COM interface that wraps one read-only value typed as object, which is marshaled
 * from a VARIANT.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("FA825D79-C0F3-5F36-9676-96F65C3223A3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICollectionItem
    {
        /// <summary>
        /// Has no setter; callers cast or unbox the returned object themselves.
        /// </summary>
        object Item
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
