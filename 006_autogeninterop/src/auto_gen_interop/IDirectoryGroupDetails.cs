/*
 * Declares an empty COM interface that carries only its GUID, for identity checks through
 * QueryInterface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("56C7AC7C-D200-5B4E-8CEC-CE71A99B4108"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDirectoryGroupDetails
    {

    }

}
