/*
 * Empty dual COM interface; a managed reference of this type can be passed or cast, nothing more.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4FF71B0F-D8E6-5880-AAB1-1083F6228A7C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IReasonCodeDetails
    {

    }

}
