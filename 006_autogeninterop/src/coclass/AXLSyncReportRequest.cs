/*
 * With ComImport and CoClass, new AXLSyncReportRequest() creates AXLSyncReportRequestClass and
 * exposes only the members of IAXLSyncReportRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("B6409AD2-F8FC-56F6-8CBE-1A3CFA92E48D")]
    [CoClass(typeof(AXLSyncReportRequestClass))]
    [ComImport]
    public interface AXLSyncReportRequest : IAXLSyncReportRequest
    {
    }

}
