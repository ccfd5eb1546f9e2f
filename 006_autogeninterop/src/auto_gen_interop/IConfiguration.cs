/*
 * Declares a dual COM interface holding four read-write settings. These are an
 * ICDConfigurationType value, an int record limit and two string references. Each accessor is a
 * runtime stub that calls the matching vtable slot, so member order has to match the component's
 * layout.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("228EA350-D968-5F0D-9E70-6343A6D51DD0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IConfiguration
    {
        /// <summary>
        /// Typed as ICDConfigurationType rather than a primitive, so the marshaler converts it by
        /// that type's COM form.
        /// </summary>
        ICDConfigurationType CfgType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Plain int; zero and negative values are not rejected on the managed side.
        /// </summary>
        int MaxRecords
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// CfgPReference and CfgSReference are separate strings, each set independently and passed
        /// as a BSTR.
        /// </summary>
        string CfgPReference
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string CfgSReference
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }


}
