/*
 * Empty base interface extended by IUpgradeMgrEvent and IUpgradeMgrsCollectionEvent; it declares
 * no members of its own.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("023E380F-334D-581C-AF22-4B54A5669C67"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISystemEvent
    {

    }

}
