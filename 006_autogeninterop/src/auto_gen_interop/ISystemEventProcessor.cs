/*
 * Empty base interface for IUpgradeMgrEventProcessor, which declares its processing methods
 * itself; this one has no members.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("36B4D591-77BB-53D9-AE34-1695B58F97BC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISystemEventProcessor
    {

    }

}
