/*
 * Lists redirection targets as 1 to 4, with NoRedirection as 1, so a default value of 0 has no
 * name.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A80D25FF-4C98-4850-9060-A1BD99F77E13")]
    public enum ICDRedirectionType
    {
        NoRedirection = 1,
        DeviceRedirection = 2,
        QueueRedirection = 3,
        AgentRedirection = 4
    }


}
