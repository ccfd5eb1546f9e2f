/*
 * Declares a COM interface without members, usable only as a QueryInterface target.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7B41E2B8-6893-5318-BF22-F9C49BBDD19E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceRuleHeaderRequest
    {

    }

}
