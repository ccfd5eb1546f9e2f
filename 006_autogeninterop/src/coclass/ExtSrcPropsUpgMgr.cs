/*
 * Lets code write new ExtSrcPropsUpgMgr(), which creates ExtSrcPropsUpgMgrClass through COM and
 * returns it as IExtSrcPropsUpgMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("8DBC818B-EBBC-5EBB-98C9-A2FDFC68DB1C")]
    [CoClass(typeof(ExtSrcPropsUpgMgrClass))]
    [ComImport]
    public interface ExtSrcPropsUpgMgr : IExtSrcPropsUpgMgr
    {
    }

}
