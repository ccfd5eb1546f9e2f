/*
 * Declares a dual COM interface with no members; references of this type support only passing and
 * casting.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4752E449-78FA-5F3D-BE96-689F8EA384D8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IRequestExecutor
    {

    }


}
