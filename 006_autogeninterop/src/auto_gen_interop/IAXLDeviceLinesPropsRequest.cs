/*
 * Pairs Reset and Next, which return a ReturnCodes status rather than data, with a read-only
 * RequestItem typed as IAXLDeviceLinesProps. Callers read the line data through the property, not
 * from what the methods return.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4A668654-F9C0-575A-B667-15D970CCA4F3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLDeviceLinesPropsRequest
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Next();
        IAXLDeviceLinesProps RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
