/*
 * Exposes a response's payload as a read-only IQueueConfigurationItems reference, typed so callers
 * need no cast, and declares no base interface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("33D5B473-7C45-52A6-B33C-DC6FE01F8000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueConfigurationItemsResponse
    {
        IQueueConfigurationItems ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }


}
