/*
 * With ComImport and CoClass, new ExtSourceRuleGroup() creates ExtSourceRuleGroupClass and returns
 * it as IExtSourceRuleGroup.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("95F8E3E5-FFB0-56F7-AE83-ACF05E517E6A")]
    [CoClass(typeof(ExtSourceRuleGroupClass))]
    [ComImport]
    public interface ExtSourceRuleGroup : IExtSourceRuleGroup
    {
    }

}
