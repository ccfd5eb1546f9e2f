/*
 * Dispatch-only interface flagged InterfaceIsIDispatch; it declares no members, so managed code
 * only types and casts references to it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("209DB6A0-3AC6-531F-8BF6-D8B696781CB6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetailsResponse_Event
    {

    }

}
