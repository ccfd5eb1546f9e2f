/*
 * With ComImport and CoClass, new LicenseDetailsRequest() creates LicenseDetailsRequestClass and
 * returns it through ILicenseDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("BDFBFA00-3F33-5CD7-AA9E-5C3150FE574A")]
    [CoClass(typeof(LicenseDetailsRequestClass))]
    [ComImport]
    public interface LicenseDetailsRequest : ILicenseDetailsRequest
    {
    }

}
