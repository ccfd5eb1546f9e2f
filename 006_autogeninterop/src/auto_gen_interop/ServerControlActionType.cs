/*
 * Actions a server control request can carry, numbered 1 to 4. There is no zero member.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AC8E0284-B08C-5D7A-B5FF-24EC60BD39EC")]
    public enum ServerControlActionType
    {
        Connect = 1,
        GetState = 2,
        Start = 3,
        Stop = 4
    }


}
