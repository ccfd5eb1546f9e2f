/*
 * Declares an empty COM interface, usable only as a QueryInterface target.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("8D45E199-919E-5114-A146-E08D089933CA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceTeamConfigRequest
    {

    }

}
