/*
 * Declares a dual COM interface to get and set named settings as strings, read them as unsigned
 * ints, and reload them.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("6A1C84B3-1025-5858-82FE-D8087C9A40E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnvironmentSettingsMgr
    {
        /// <summary>
        /// Name goes in as a BSTR. The returned BSTR is copied into a managed string and then freed
        /// by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetStringEnvSetting([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] out string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes SetStringEnvSetting([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Value is an unsigned 32-bit out parameter, so it can't hold a negative number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetUnsignedIntEnvSetting([In, MarshalAs(UnmanagedType.BStr)] string Name, out uint Value);
        /// <summary>
        /// Takes no arguments and reports only through its ReturnCodes result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes ReloadEnvironmentSettings();
    }

}
