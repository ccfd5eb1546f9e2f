/*
 * Lets new EnvironmentPropertyRequest() create an EnvironmentPropertyRequestClass object through
 * COM and use it as IEnvironmentPropertyRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("29697BE8-1257-5D31-AB25-45CE946F95F5")]
    [CoClass(typeof(EnvironmentPropertyRequestClass))]
    [ComImport]
    public interface EnvironmentPropertyRequest : IEnvironmentPropertyRequest
    {
    }

}
