/*
 * Lists client kinds with fixed values matching the native side. The values 5, 7, 8 and 9 have no
 * name, so (ICDClientType)5 prints as "5".
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("57BF94A4-29A1-4680-B3AA-3F2160BDF51B")]
    public enum ICDClientType
    {
        Agent = 0,
        Supervisor = 1,
        Wallboard = 2,
        Application = 3,
        Console = 4,
        WebDirectory = 6,
        Unknown = 10
    }


}
