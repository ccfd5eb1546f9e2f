/*
 * Declares no members; managed code can only cast to or hold the COM interface this Guid names.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("ED7766C3-974E-561E-9FA2-170CE7272ABA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAsync
    {

    }

}
