/*
 * Looks up items in a COM key collection by string key, each key marshalled in as a BSTR. Every
 * method returns a ReturnCodes status and hands its real result back through an out parameter, so
 * callers should check the status before relying on Index, ItemCount or Item.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2F5C4BD8-4D28-50C9-A7E6-3CD194803BE4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IKeyCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes IndexOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, out int Index);
        /// <summary>
        /// Only this lookup takes a case-sensitivity flag; how the other two compare keys is
        /// decided inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes CountOfItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [In] bool CompCaseSensitive, out int ItemCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string KeyValue, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
    }

}
