/*
 * Exposes five read-only getters: SourceActive, ActivateSource, StartLDAPPlugin, a
 * ServiceStateType status and an ICUCMExtSrcPropsUpgMgr object. ActivateSource and StartLDAPPlugin
 * are properties, not methods, so whatever they do happens when they are read. A debugger watch or
 * a logger that evaluates them makes those calls into the COM object too.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("24B7AB10-4A6F-5A61-A91F-D23B78EAFF85"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMExtSourceUpgradeMgr
    {
        bool SourceActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool ActivateSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool StartLDAPPlugin
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        ServiceStateType LDAPPluginStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
