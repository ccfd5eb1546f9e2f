/*
 * Memberless COM interface whose GUID is what a cast to IProductLicense asks the underlying object
 * for.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("20A44186-9B1D-55C7-96C3-09F20F8C4FB2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IProductLicense
    {

    }


}
