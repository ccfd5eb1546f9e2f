/*
 * Lets new CUCM4EnvPropsUpgMgr() create CUCM4EnvPropsUpgMgrClass through COM and expose the shared
 * ICUCMEnvPropsUpgMgr interface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("01A2B31C-D9C1-5251-9E9C-2C59FEC6D26C")]
    [CoClass(typeof(CUCM4EnvPropsUpgMgrClass))]
    [ComImport]
    public interface CUCM4EnvPropsUpgMgr : ICUCMEnvPropsUpgMgr
    {
    }

}
