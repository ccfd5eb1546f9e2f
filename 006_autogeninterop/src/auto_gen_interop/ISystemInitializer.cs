/*
 * Declares a dual COM interface with no members, so managed references to it can only be passed or
 * cast.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("11305338-8B1A-56B1-8282-35CCF476B159"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISystemInitializer
    {

    }


}
