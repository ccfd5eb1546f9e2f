/*
 * Gives a GUID-identified COM interface a managed type with no callable members; references can
 * only be passed or cast.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9CCB3A39-5058-555F-A01E-E1E08EDA979A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IInfoObject
    {

    }

}
