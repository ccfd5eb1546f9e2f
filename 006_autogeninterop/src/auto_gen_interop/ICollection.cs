/*
 * Declares a dual COM collection interface with two styles of access. Add and Remove take typed
 * ICollectionItem pointers, while AddItem and GetItem pass untyped IUnknown objects, the latter by
 * index. The DispIds are used only by late-bound IDispatch callers; early-bound calls go through
 * vtable slots in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F7686D83-B225-579F-A483-650E42291EF7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICollection
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)]
        ReturnCodes Clear();
        /// <summary>
        /// The argument is marshaled as an ICollectionItem interface pointer, so the object passed
        /// has to support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(203)]
        ReturnCodes Add([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204)]
        ReturnCodes Remove([In, MarshalAs(UnmanagedType.Interface)] ICollectionItem Item);
        /// <summary>
        /// The argument is marshaled as a bare IUnknown pointer, so any COM-visible object can be
        /// passed without a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)]
        ReturnCodes AddItem([In, MarshalAs(UnmanagedType.IUnknown)] object Item);
        /// <summary>
        /// The index is passed unchanged, and the valid range is decided by the component. The out
        /// object arrives as a wrapper that callers cast to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(207)]
        ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// Has no setter, so it can't be assigned from managed code.
        /// </summary>
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
