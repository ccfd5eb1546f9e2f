/*
 * Exposes a read-only error code and error text from a COM object through a dual interface. Each
 * getter is marked InternalCall with a Runtime code type, so it has no managed body and every read
 * is routed to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("6F43B506-1EDC-561C-9E5C-38FFAE3E1D10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAPIError
    {
        int ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        string ErrorString
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
