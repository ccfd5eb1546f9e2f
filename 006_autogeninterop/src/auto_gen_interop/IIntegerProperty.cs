/*
 * Memberless dual interface: its GUID lets the runtime query a COM object for it, but nothing is
 * callable.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("744347B0-28B2-591D-AEAE-40B12878BFF1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IIntegerProperty
    {

    }

}
