/*
 * Declares a dual COM interface with a minimum and a maximum int digit size and a string
 * reference, all read-write.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("87656118-7D29-52FD-992B-ADDC9D4A9FF4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDefaultDetails
    {
        /// <summary>
        /// Min and Max are set separately, and nothing on the managed side enforces Min at or below
        /// Max. Callers setting both keep that order themselves.
        /// </summary>
        int MinIntDeviceDigitSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        int MaxIntDeviceDigitSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Passed as a BSTR; a null or empty string reaches the component unchanged.
        /// </summary>
        string ResourceGroupUnique
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
