/*
 * Combines the IRequest and IEnumerator contracts and adds AddInfoItems, an untyped RequestItem
 * and Clear.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("29697BE8-1257-5D31-AB25-45CE946F95F5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnvironmentPropertyRequest : IRequest, IEnumerator
    {
        /// <summary>
        /// The Count parameter is a plain int argument; in C# it is separate from the Count
        /// property inherited through IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes AddInfoItems([In] int Count);
        /// <summary>
        /// Typed as object, so callers cast it, which runs QueryInterface on the COM object.
        /// </summary>
        object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Clear();
    }

}
