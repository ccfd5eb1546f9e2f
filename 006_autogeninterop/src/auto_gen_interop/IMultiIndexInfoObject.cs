/*
 * Keeps string-named indexes over a COM info object and resolves items through them. Checking,
 * adding and refreshing an index each report their outcome only through the returned ReturnCodes
 * value, while a lookup also yields an IDataItem through an out parameter, marshalled as an
 * interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3F94700F-7B9E-5456-90AB-DE5CB5A0223B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMultiIndexInfoObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes HasIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes AddIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes RefreshIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey);
        /// <summary>
        /// Takes two keys: IndexKey picks which index to search and InfoItemKey is the item's key
        /// within that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes GetItemFromIndex([In, MarshalAs(UnmanagedType.BStr)] string IndexKey, [In, MarshalAs(UnmanagedType.BStr)] string InfoItemKey, [MarshalAs(UnmanagedType.Interface)] out IDataItem InfoItem);
    }

}
