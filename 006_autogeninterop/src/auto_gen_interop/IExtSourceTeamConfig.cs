/*
 * Declares a COM interface with no members, so it exposes only its GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("ECBA5161-3753-5301-8048-004E52EF8B7E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceTeamConfig
    {

    }

}
