/*
 * Returns a read-only RequestItem typed as object, so callers must cast it to the interface they
 * expect, and the compiler checks nothing about it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0A2FF87B-AC0E-5FC6-A94A-57186F717BA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBHBreakItemRequest
    {
        object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
