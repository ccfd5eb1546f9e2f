/*
 * Empty dual COM interface; a cast to it makes the runtime query the underlying object using this
 * GUID.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("8AB83852-3457-544E-AD0B-BAFB1CF18598"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILicenseDetails
    {

    }

}
