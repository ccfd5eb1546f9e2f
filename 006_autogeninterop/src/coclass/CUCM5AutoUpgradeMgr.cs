/*
 * With ComImport and CoClass, new CUCM5AutoUpgradeMgr() creates CUCM5AutoUpgradeMgrClass and
 * returns it as ICUCMAutoUpgradeMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("255F88E9-4279-5B93-8C1E-7B3BA5902EEC")]
    [CoClass(typeof(CUCM5AutoUpgradeMgrClass))]
    [ComImport]
    public interface CUCM5AutoUpgradeMgr : ICUCMAutoUpgradeMgr
    {
    }

}
