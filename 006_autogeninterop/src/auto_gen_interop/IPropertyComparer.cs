/*
 * Declares an empty dual COM interface; references of this type can be held and cast but expose no
 * calls.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("CB0D28F5-EC5C-5E35-AE85-A02A88EFADE0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IPropertyComparer
    {

    }

}
