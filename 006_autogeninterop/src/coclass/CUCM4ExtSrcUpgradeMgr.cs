/*
 * With ComImport and CoClass, new CUCM4ExtSrcUpgradeMgr() creates CUCM4ExtSrcUpgradeMgrClass and
 * exposes it as ICUCMExtSourceUpgradeMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("24B7AB10-4A6F-5A61-A91F-D23B78EAFF85")]
    [CoClass(typeof(CUCM4ExtSrcUpgradeMgrClass))]
    [ComImport]
    public interface CUCM4ExtSrcUpgradeMgr : ICUCMExtSourceUpgradeMgr
    {
    }

}
