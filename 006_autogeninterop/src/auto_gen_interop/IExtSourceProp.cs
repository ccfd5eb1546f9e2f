/*
 * Declares a dual COM interface for one named property: a name, its string data and a
 * SourceUniqueRef, all read-write.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("6C4F94A8-C51A-5F09-8CDD-1974EB6FD18F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceProp
    {
        /// <summary>
        /// PropertyName and PropertyData mirror the name-in, data-out shape of
        /// ICUCMExtSrcPropsUpgMgr.GetPropertyData.
        /// </summary>
        string PropertyName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string PropertyData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Same name and type as SourceUniqueRef on IExtSourceDetails, so the values can be
        /// compared directly.
        /// </summary>
        string SourceUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
