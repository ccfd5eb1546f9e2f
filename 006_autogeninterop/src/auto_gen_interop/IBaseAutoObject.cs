/*
 * Declares the base COM interface with lifecycle calls, a string form, a settable LastError and a
 * read-only native handle value. Both HuntDeviceDetailsResponseClass and
 * ICDClientTypePropertyClass implement it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// As a dual interface, members are reached through the vtable in declaration order and through
    /// IDispatch by DispId, so reordering members or changing a DispId breaks existing callers.
    /// </summary>
    [Guid("EB892EA6-6CE7-4B18-9E16-A5C8FE90ADEE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBaseAutoObject
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)]
        ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(203)]
        ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)]
        ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        ReturnCodes ResetObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToStr();
        ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }


}
