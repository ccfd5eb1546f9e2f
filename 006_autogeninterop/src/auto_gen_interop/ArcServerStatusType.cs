/*
 * Declares five server status values for COM interop, numbered 0 to 4 in declaration order, so
 * Unknown is 0 and the default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("F2E7E587-3BC8-4009-A782-0DDCC41B8C9C")]
    public enum ArcServerStatusType
    {
        ArcServerStatusUnknown,
        ArcServerStatusStartup,
        ArcServerStatusActive,
        ArcServerStatusShutdown,
        ArcServerStatusInactive,
    }
}
