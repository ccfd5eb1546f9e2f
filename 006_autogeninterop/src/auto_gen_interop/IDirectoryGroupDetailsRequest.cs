/*
 * Declares a COM interface without members, so it is usable only as a QueryInterface target.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("33D274C8-5D31-5600-95B4-BFAF899F021A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDirectoryGroupDetailsRequest
    {

    }

}
