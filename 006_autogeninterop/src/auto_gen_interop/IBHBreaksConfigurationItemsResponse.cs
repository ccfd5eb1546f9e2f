/*
 * Returns a read-only ResponseItem typed as object, so callers must cast it, and an unsupported
 * target interface makes the cast throw InvalidCastException.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AC7A4A8C-DDC6-5DD8-AE5E-3A3F049627FA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBHBreaksConfigurationItemsResponse
    {
        object ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
