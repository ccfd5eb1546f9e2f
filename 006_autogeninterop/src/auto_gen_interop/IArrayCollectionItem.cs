/*
 * Declares no members; it serves only as a type to cast to or hold for this Guid.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("03C63A2D-F136-5047-8F8E-8935C97E06EE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArrayCollectionItem
    {

    }

}
