/*
 * Declares no members, so it works only as a typed handle for casting to or holding the COM
 * interface with this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("CC812704-61EE-55B2-9022-3676E46C927A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLTemplateDeviceRequest
    {

    }

}
