/*
 * Lets new BHBreakItemRequest() create a BHBreakItemRequestClass object through COM and use it as
 * IBHBreakItemRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0A2FF87B-AC0E-5FC6-A94A-57186F717BA4")]
    [CoClass(typeof(BHBreakItemRequestClass))]
    [ComImport]
    public interface BHBreakItemRequest : IBHBreakItemRequest
    {
    }

}
