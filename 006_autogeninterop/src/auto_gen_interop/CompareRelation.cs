/*
 * Declares an empty COM interop enum with no named members, so any value it holds has no name.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("95C904A7-3362-5FDE-81AE-4B5C0096A088")]
    public enum CompareRelation
    {
    }

}
