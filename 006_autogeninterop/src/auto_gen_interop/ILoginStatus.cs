/*
 * Names a dual COM interface by GUID without declaring members, so references are typed but expose
 * no calls.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("1C12BAD0-9F28-53A4-84FA-DE75FB52D8B3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILoginStatus
    {

    }


}
