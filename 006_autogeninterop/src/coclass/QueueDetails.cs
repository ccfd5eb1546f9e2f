/*
 * With ComImport and CoClass, new QueueDetails() creates QueueDetailsClass and returns it as
 * IQueueDetails.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4B0B1657-7FF8-5B9D-8554-0F71E8C59FCB")]
    [CoClass(typeof(QueueDetailsClass))]
    [ComImport]
    public interface QueueDetails : IQueueDetails
    {
    }

}
