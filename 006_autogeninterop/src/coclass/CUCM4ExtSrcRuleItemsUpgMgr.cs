/*
 * Lets code write new CUCM4ExtSrcRuleItemsUpgMgr(), which creates CUCM4ExtSrcRuleItemsUpgMgrClass
 * through COM and exposes ICUCMExtSrcRuleItemsUpgMgr.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("ECE4F7F9-B4E3-5A20-9F63-EA298F99CDEA")]
    [CoClass(typeof(CUCM4ExtSrcRuleItemsUpgMgrClass))]
    [ComImport]
    public interface CUCM4ExtSrcRuleItemsUpgMgr : ICUCMExtSrcRuleItemsUpgMgr
    {
    }

}
