/*
 * Groups two read-only parts: AgentDetails, typed as object, and DirectoryGroupDetails, typed as
 * DirectoryGroupDetailsResponse. Only the second arrives with a compile-time type, so the first
 * must be cast before use.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0A4973A2-B4F8-5B4F-A9E7-0C2F59C679B8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAgentTeamConfiguration
    {
        object AgentDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        DirectoryGroupDetailsResponse DirectoryGroupDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
