/*
 * Declares an empty COM interface; casting to it only checks, through QueryInterface, that the
 * object supports its GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("21263513-B702-5EB2-B4F9-C2E918CFAB38"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDirectoryGroupAllocationResponse
    {

    }

}
