/*
 * Pairs one IBHBreakDetails record with a BHBreakItemResponse of break items, both read-only. A
 * caller reads the details and their items through this one object but cannot replace either part.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2BE533CA-772F-54BE-B5D9-51889CB5B493"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBHBreaksConfigurationItems
    {
        IBHBreakDetails BHBreakDetailsItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        BHBreakItemResponse BHBreakItems
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
