/*
 * Declares a COM request interface with no members; unlike IFilterItemDetailsRequest, it does not
 * derive from IRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("BDFBFA00-3F33-5CD7-AA9E-5C3150FE574A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILicenseDetailsRequest
    {

    }

}
