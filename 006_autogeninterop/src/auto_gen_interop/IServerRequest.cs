/*
 * Empty dual COM interface with no base; references of this type can be held and cast but call
 * nothing.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("BC9A1277-76CE-5DE1-B023-FE5857A04BDD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IServerRequest
    {

    }

}
