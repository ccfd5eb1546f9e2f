/*
 * Declares a dual COM interface for a rule entry with a string value and a string operator, both
 * read-write.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("6A51FAFD-AAF6-5887-876D-AE567BA6FABA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceRuleItem
    {
        /// <summary>
        /// A string here, unlike the int PropertyValue on IEnvironmentProperty.
        /// </summary>
        string PropertyValue
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// A string, so the set of allowed operators isn't limited by this declaration.
        /// </summary>
        string RuleOperator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
