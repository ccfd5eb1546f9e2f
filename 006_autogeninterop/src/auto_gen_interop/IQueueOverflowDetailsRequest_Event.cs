/*
 * Declares a dispatch-only COM interface, marked InterfaceIsIDispatch, with no members and
 * therefore nothing to invoke.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("23E197BB-B734-5BA4-9CB6-2A2EB06CBA25"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetailsRequest_Event
    {

    }

}
