/*
 * Stores upgrade managers in a COM collection. It redeclares the ICollection members with new,
 * because a COM-imported interface is laid out only from its own declared members, and gives them
 * this interface's DispIds. It adds typed methods that add an UpgradeMgr, remove one by index and
 * fetch one by index, plus a read-only CurrentUpgradeMgr.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("F74DEC30-40E8-4D54-A7D6-9D81687B6498"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUpgradeMgrsCollection : ICollection
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        new ReturnCodes Clear();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        new ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        new ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        new ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// GetItem and GetUpgradeMgr both fetch by int Index; the first yields an untyped object,
        /// the second an UpgradeMgr that needs no cast.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        new ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        ReturnCodes AddUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        /// <summary>
        /// Removes by position, while Remove above takes the item itself as an ICollectionItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        ReturnCodes RemoveUpgradeMgr([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        ReturnCodes GetUpgradeMgr([In] int Index, [MarshalAs(UnmanagedType.Interface)] out UpgradeMgr UpgradeMgr);
        UpgradeMgr CurrentUpgradeMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
