/*
 * Declares a dual COM interface with a read-only uint APIObject and a CopyFrom call that takes a
 * uint source plus a DataSourceTypes value.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3F65340C-C3E6-5B19-968E-6704B4732249"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDataItem
    {
        uint APIObject
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Source has the same uint type as APIObject, so one item's APIObject value fits this
        /// parameter without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
    }

}
