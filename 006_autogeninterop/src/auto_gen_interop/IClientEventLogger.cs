/*
 * Declares an empty COM interface that exposes no callable members, only its GUID for
 * QueryInterface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("72D43352-E267-5BEF-95EC-AA17A9ADB9CA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IClientEventLogger
    {

    }


}
