/*
 * Declares no members; none of the Response interfaces here derive from it, as each exposes its
 * item directly.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("74945DFC-53FF-50A6-A294-E79BE23337AE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IResponse
    {

    }

}
