/*
 * Declares a request interface with no members and, unlike IHuntDeviceDetailsRequest, no IRequest
 * base, so nothing is callable through it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("350EA5C1-DE1E-5AA3-ACB2-680BB079C29F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IProductLicenseRequest
    {

    }


}
