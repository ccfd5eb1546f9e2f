/*
 * Lets new CUCM5And6ExtSrcHeaderUpgMgr() create CUCM5And6ExtSrcHeaderUpgMgrClass through COM and
 * use it as IExtSrcHeaderUpgMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("838E5BB6-61D4-55B2-80AC-56B700CDCE3C")]
    [CoClass(typeof(CUCM5And6ExtSrcHeaderUpgMgrClass))]
    [ComImport]
    public interface CUCM5And6ExtSrcHeaderUpgMgr : IExtSrcHeaderUpgMgr
    {
    }

}
