/*
 * Codes 1 to 8 name single server properties. There is no zero member, so a default value names no
 * property.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("55B6399F-7E67-5CB8-8301-8E596CA2E33F")]
    public enum ServerPropertyName
    {
        LinesPerFile = 1,
        RunTraceFileName = 2,
        NoOfLines = 3,
        DebugMask = 4,
        NoOfFiles = 5,
        DataPerFile = 6,
        EventMask = 7,
        TraceMask = 8
    }


}
