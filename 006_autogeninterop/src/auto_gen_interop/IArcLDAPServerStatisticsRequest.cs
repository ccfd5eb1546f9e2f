/*
 * Declares no members, so it serves only as a typed handle for the COM interface with this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3507805D-AE2C-5AB1-8607-0675F56DE4FA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArcLDAPServerStatisticsRequest
    {

    }

}
