/*
 * Lets code write new ExtSourceDetailsRequest(), which creates ExtSourceDetailsRequestClass
 * through COM and returns it as IExtSourceDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("8DB82E80-7044-5D48-ABCE-3B2DDF89C5AD")]
    [CoClass(typeof(ExtSourceDetailsRequestClass))]
    [ComImport]
    public interface ExtSourceDetailsRequest : IExtSourceDetailsRequest
    {
    }

}
