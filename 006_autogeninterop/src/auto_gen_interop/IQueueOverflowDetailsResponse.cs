/*
 * Inherits enumeration from IEnumerator and exposes ResponseItem typed as QueueOverflowDetails, so
 * callers read the payload without casting from object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A67BA047-D76A-52AF-ACAA-5170DA091FAB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetailsResponse : IEnumerator
    {
        QueueOverflowDetails ResponseItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
