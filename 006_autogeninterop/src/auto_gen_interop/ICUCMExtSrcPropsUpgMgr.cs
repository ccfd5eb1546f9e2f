/*
 * Declares a dual COM interface with one lookup call: a property name goes in as a BSTR and its
 * data comes back as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9E357931-08F6-56FE-A3E8-FD40A4A57F90"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMExtSrcPropsUpgMgr
    {
        /// <summary>
        /// Runtime-supplied stub that calls the COM vtable slot. The returned BSTR is copied into a
        /// managed string and then freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetPropertyData([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [MarshalAs(UnmanagedType.BStr)] out string PropertyData);
    }

}
