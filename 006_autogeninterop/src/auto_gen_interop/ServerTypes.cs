/*
 * Server kinds coded 1 to 3. Zero has no name, so a default value matches none of them.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7B134DB9-802A-58F3-9382-253977584393")]
    public enum ServerTypes
    {
        ServerTypeAttendant = 1,
        ServerTypeLDAPPlugin = 2,
        ServerTypeCallDetail = 3
    }


}
