/*
 * Adds a read-only, untyped ResponseItem to the IEnumerator cursor members it inherits.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("46F21622-DE84-53EC-BE73-70AE0F983CF0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceDetailsResponse : IEnumerator
    {
        /// <summary>
        /// Returned as object; callers cast it, which runs QueryInterface on the COM object.
        /// </summary>
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
