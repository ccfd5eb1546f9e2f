/*
 * Declares a dual COM interface that returns one IExtSourceRuleGroup as its read-only
 * ResponseItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("5551CC72-C0F5-598E-AE1C-5B811D9BC1A6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceRuleGroupResponse
    {
        /// <summary>
        /// Typed, so callers get an IExtSourceRuleGroup wrapper without casting.
        /// </summary>
        IExtSourceRuleGroup ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
