/*
 * Hands out an IKeyManager through an out parameter and returns a ReturnCodes status; that manager
 * is the type ITwoKeyCollection.SetKeys takes as its third argument.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("50CF28E8-CB88-5897-9F89-0A36BF7D08CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IKeyManagerProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetKeyManager([MarshalAs(UnmanagedType.Interface)] out IKeyManager KeyManager);
    }

}
