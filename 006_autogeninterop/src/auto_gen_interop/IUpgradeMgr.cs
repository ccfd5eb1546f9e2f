/*
 * Reports an upgrade manager's state through three read-only flags, pending, completed and
 * incomplete, and exposes a read-only UpgradeMgrsCollection.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("D1475379-8541-50B1-9FAF-A027BA7B07B0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUpgradeMgr
    {
        UpgradeMgrsCollection UpgradeMgrs
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Nothing here ties the three flags together; whether they can be true at once is decided
        /// by the COM object.
        /// </summary>
        bool IsPending
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool IsCompleted
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool IsIncomplete
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
