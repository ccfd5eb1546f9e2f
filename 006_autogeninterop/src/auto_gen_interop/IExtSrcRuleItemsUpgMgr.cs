/*
 * Declares a COM interface with no members; casting to it only runs QueryInterface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("CC18D417-E1E4-56D1-882E-27B0DA253357"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSrcRuleItemsUpgMgr
    {

    }

}
