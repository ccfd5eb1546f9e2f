/*
 * Declares no members, so managed code can use it only to cast to or hold the COM interface with
 * this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F6B90D14-FCE3-5004-A4D8-905DEA421F4E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAgentTeamConfigurationRequest
    {

    }

}
