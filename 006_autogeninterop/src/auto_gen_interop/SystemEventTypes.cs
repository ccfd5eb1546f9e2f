/*
 * Declares no named values, only a GUID that identifies the type to COM.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("36662D2A-BC3E-53D6-AD3C-B669CDB51800")]
    public enum SystemEventTypes
    {
    }

}
