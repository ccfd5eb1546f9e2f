/*
 * Lets new ExtSourceRuleHeader() create ExtSourceRuleHeaderClass through COM and use it as
 * IExtSourceRuleHeader.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("1517D002-C03A-54F7-AB01-9AB7FFA1E5F8")]
    [CoClass(typeof(ExtSourceRuleHeaderClass))]
    [ComImport]
    public interface ExtSourceRuleHeader : IExtSourceRuleHeader
    {
    }

}
