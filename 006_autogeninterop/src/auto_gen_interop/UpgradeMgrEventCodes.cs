/*
 * Declares no named values, only a GUID that identifies the type to COM.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("07BCC450-4FDB-5465-B353-E757743D0C9A")]
    public enum UpgradeMgrEventCodes
    {
    }

}
