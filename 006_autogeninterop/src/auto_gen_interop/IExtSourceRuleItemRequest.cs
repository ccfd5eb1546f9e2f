/*
 * Declares an empty COM interface; a cast to it only runs QueryInterface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("812AF3E7-711F-513C-8CE3-C12A2B43DCE2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IExtSourceRuleItemRequest
    {

    }

}
