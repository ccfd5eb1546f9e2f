/*
 * Returns a read-only RequestItem typed as object, so callers must cast it. A COM object that
 * lacks the expected interface makes the cast throw InvalidCastException.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("19EF6163-F97F-5C4E-AC58-4F1F62D8FF3F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBHBreakDetailsRequest
    {
        object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
