/*
 * Declares a dual COM interface with no members; managed references of this type support only
 * passing and casting.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A743A6E0-B421-56C9-96BD-4F188EAB8919"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IOrderedCollection
    {

    }

}
