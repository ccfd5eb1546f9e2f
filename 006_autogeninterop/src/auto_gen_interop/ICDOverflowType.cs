/*
 * Lists overflow reasons numbered 0 to 5, with UnknownOverflow as 0 so that a default value reads
 * as unknown.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("09A6BA44-E46B-4586-BC29-620DB376512F")]
    public enum ICDOverflowType
    {
        UnknownOverflow = 0,
        MaxwaitOverflow = 1,
        QueuedLimitOverflow = 2,
        NoAgentsOverflow = 3,
        EmergencyOverflow = 4,
        NoServiceAgentsOverflow = 5
    }


}
