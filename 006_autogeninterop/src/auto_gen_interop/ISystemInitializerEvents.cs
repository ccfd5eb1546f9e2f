/*
 * Declares a dispatch-only interface, marked InterfaceIsIDispatch, whose event set is empty: it
 * has no members to call.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7D828141-A458-58E1-82FD-E621D54ED4A3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISystemInitializerEvents
    {

    }

}
