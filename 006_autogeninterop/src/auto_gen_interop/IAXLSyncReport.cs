/*
 * Offers two read-only values: the sync report as an XML string and a flag for whether a sync is
 * in progress. Each read is a separate call to the COM object, so two reads may return different
 * values.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("7A20FCC7-BB5C-51FB-8F9A-70876EF9FFCC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAXLSyncReport
    {
        string SyncReportXML
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool SyncInProgress
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
