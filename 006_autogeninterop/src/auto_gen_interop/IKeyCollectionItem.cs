/*
 * Declares an empty COM interface type whose only managed use is typing, passing and casting
 * references.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("E7CCFCFE-7651-5367-9FD0-D78DE022DADB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IKeyCollectionItem
    {

    }

}
