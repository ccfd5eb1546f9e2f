/*
 * Lets new ExtSourcePropResponse() create an ExtSourcePropResponseClass object through COM and
 * expose it as IExtSourcePropResponse.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AB876305-6B13-51FF-B2AE-35E3C80AAB09")]
    [CoClass(typeof(ExtSourcePropResponseClass))]
    [ComImport]
    public interface ExtSourcePropResponse : IExtSourcePropResponse
    {
    }

}
