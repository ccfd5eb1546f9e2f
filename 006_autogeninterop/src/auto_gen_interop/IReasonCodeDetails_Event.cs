/*
 * Marked dispatch-only through InterfaceIsIDispatch rather than dual, this interface declares no
 * members for callers to invoke.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A67BA4D8-EEBA-53A5-98D4-B657E77A4F9A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IReasonCodeDetails_Event
    {

    }

}
