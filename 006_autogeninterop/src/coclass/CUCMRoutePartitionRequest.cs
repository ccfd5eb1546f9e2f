/*
 * Lets code write new CUCMRoutePartitionRequest(), which creates CUCMRoutePartitionRequestClass
 * through COM and exposes ICUCMRoutePartitionRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("14BEBDD3-A23D-51F5-A65D-9341BD265174")]
    [CoClass(typeof(CUCMRoutePartitionRequestClass))]
    [ComImport]
    public interface CUCMRoutePartitionRequest : ICUCMRoutePartitionRequest
    {
    }

}
