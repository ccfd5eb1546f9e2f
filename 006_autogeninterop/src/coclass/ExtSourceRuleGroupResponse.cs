/*
 * With ComImport and CoClass, new ExtSourceRuleGroupResponse() creates
 * ExtSourceRuleGroupResponseClass and returns it through IExtSourceRuleGroupResponse.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("5551CC72-C0F5-598E-AE1C-5B811D9BC1A6")]
    [CoClass(typeof(ExtSourceRuleGroupResponseClass))]
    [ComImport]
    public interface ExtSourceRuleGroupResponse : IExtSourceRuleGroupResponse
    {
    }

}
