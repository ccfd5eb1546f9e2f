/*
 * Unlike the dual interfaces around it, this one is marked dispatch-only, through IDispatch, and
 * declares no members at all.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("66AC61F6-50D4-5312-92CB-75C8B993C211"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueDetailsResponse_Event
    {

    }

}
