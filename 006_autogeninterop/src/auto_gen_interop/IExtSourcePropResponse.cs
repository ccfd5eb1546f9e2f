/*
 * Adds a typed, read-only IExtSourceProp ResponseItem to the inherited IEnumerator cursor members.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AB876305-6B13-51FF-B2AE-35E3C80AAB09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourcePropResponse : IEnumerator
    {
        /// <summary>
        /// Typed, so no cast is needed, unlike the object ResponseItem on other responses.
        /// </summary>
        IExtSourceProp ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
