/*
 * Lets code write new QueueConfigurationItems(), which creates QueueConfigurationItemsClass
 * through COM and exposes IQueueConfigurationItems.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("CF338436-A5B4-5849-A66B-78671664A3D8")]
    [CoClass(typeof(QueueConfigurationItemsClass))]
    [ComImport]
    public interface QueueConfigurationItems : IQueueConfigurationItems
    {
    }

}
