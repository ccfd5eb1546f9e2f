/*
 * Subsystem states. The values jump from 1 to 4, so 2 and 3 have no name here.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F0C9E7A4-81B7-59E7-B3B5-83B0781BE5B9")]
    public enum ServiceStateType
    {
        SubSystemUnknown = 0,
        SubSystemStopped = 1,
        SubSystemRunning = 4
    }


}
