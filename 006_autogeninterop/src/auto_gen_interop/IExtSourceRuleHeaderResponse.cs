/*
 * Declares an empty COM interface; casting to it only confirms support for its GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("84D4DC3E-F518-5F2D-ACBC-76F71914DBE3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceRuleHeaderResponse
    {

    }

}
