/*
 * Declares a memberless dual COM interface; managed code can hold, pass or cast references to it
 * but call nothing through it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("637C0711-DA60-5555-80BC-F091A8BC64B3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IICDClientTypeProperty
    {

    }

}
