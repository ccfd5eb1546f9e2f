/*
 * Has no members, only a GUID, so any value of this enum is unnamed.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("428BB78C-CE04-5413-98AD-490F004AC475")]
    public enum UpgradeMgrsCollEventCodes
    {
    }

}
