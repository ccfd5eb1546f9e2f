/*
 * Declares the COM interface that removes an item by integer position; its single method carries
 * DispId 201 for late-bound callers.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("DC2E2C98-3475-4740-AE26-54256B697FE4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArrayCollection
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)]
        ReturnCodes Remove([In] int Index);

    }


}
