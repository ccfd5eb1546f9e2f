/*
 * Lets code write new EnvPropsUpgMgr(), which creates EnvPropsUpgMgrClass through COM and exposes
 * IEnvPropsUpgMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3CBC9C96-2883-551E-9A55-212707A08EC0")]
    [CoClass(typeof(EnvPropsUpgMgrClass))]
    [ComImport]
    public interface EnvPropsUpgMgr : IEnvPropsUpgMgr
    {
    }

}
