/*
 * With ComImport and CoClass, new ExtSourceRuleItemResponse() creates
 * ExtSourceRuleItemResponseClass and exposes it as IExtSourceRuleItemResponse.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("E5899600-5C85-5C2F-BA85-17C453957448")]
    [CoClass(typeof(ExtSourceRuleItemResponseClass))]
    [ComImport]
    public interface ExtSourceRuleItemResponse : IExtSourceRuleItemResponse
    {
    }

}
