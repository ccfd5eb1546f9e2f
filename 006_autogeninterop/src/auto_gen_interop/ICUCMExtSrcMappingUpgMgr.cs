/*
 * Declares a COM interface with no members; casting a COM object to it only runs QueryInterface
 * for its GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("69B6E3FA-C3A2-594B-B10B-FF94388FBF21"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMExtSrcMappingUpgMgr
    {

    }

}
