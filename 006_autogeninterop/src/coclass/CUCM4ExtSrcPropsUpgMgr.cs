/*
 * With ComImport and CoClass, new CUCM4ExtSrcPropsUpgMgr() creates CUCM4ExtSrcPropsUpgMgrClass and
 * returns it as ICUCMExtSrcPropsUpgMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9E357931-08F6-56FE-A3E8-FD40A4A57F90")]
    [CoClass(typeof(CUCM4ExtSrcPropsUpgMgrClass))]
    [ComImport]
    public interface CUCM4ExtSrcPropsUpgMgr : ICUCMExtSrcPropsUpgMgr
    {
    }

}
