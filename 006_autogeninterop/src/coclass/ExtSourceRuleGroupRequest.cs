/*
 * Lets code write new ExtSourceRuleGroupRequest(), which creates ExtSourceRuleGroupRequestClass
 * through COM and exposes IExtSourceRuleGroupRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("81309D33-C1B7-5160-979C-2C84755B27F1")]
    [CoClass(typeof(ExtSourceRuleGroupRequestClass))]
    [ComImport]
    public interface ExtSourceRuleGroupRequest : IExtSourceRuleGroupRequest
    {
    }

}
