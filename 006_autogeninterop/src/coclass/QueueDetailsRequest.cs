/*
 * Lets new QueueDetailsRequest() create QueueDetailsRequestClass through COM and use it as
 * IQueueDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("B3D85F88-6060-5986-92C2-D31A9E15BD8F")]
    [CoClass(typeof(QueueDetailsRequestClass))]
    [ComImport]
    public interface QueueDetailsRequest : IQueueDetailsRequest
    {
    }

}
