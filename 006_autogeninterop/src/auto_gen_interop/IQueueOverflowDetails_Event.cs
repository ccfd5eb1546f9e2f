/*
 * Declares an IDispatch-only COM interface with no members; it carries an identity by GUID but
 * defines no callable event methods.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("53B234F7-4B73-5C44-B24F-1CF7EF1C7FC9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueOverflowDetails_Event
    {

    }

}
