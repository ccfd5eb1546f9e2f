/*
 * Looks up items in a COM object by a pair of string keys. SetKeys takes both keys plus an
 * IKeyManager, and the two lookups take a key pair and hand back either an IMultiKeyCollection
 * leaf or an untyped item, each reporting a ReturnCodes status.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F5C92407-09B0-511D-9497-E3424C0B264D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITwoKeyCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes SetKeys([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, MarshalAs(UnmanagedType.Interface)] IKeyManager KeyManager);
        /// <summary>
        /// The leaf is passed by ref and marshalled both in and out, so whatever the caller passes
        /// is sent into the COM object before the result is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetLeafIndex([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IMultiKeyCollection Leaf);
        /// <summary>
        /// Item is marshalled in and out as IUnknown, so the caller's starting value crosses into
        /// the COM object too and the result must be cast to its real interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetItem([In, MarshalAs(UnmanagedType.BStr)] string FirstKey, [In, MarshalAs(UnmanagedType.BStr)] string SecondKey, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object Item);
    }


}
