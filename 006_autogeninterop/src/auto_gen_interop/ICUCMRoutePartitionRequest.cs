/*
 * Declares an empty COM interface; a cast to it only runs QueryInterface on the COM object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("BE2D302D-C980-57EB-8FAD-DC43F45F8F7F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMRoutePartitionRequest
    {

    }

}
