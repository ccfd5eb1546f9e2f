/*
 * Declares an empty COM interface; casting to it only runs QueryInterface for its GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("DC7E3025-F35D-5B12-BFEA-54928DE76ED6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceMappingRequest
    {

    }

}
