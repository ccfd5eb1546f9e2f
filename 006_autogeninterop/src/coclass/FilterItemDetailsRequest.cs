/*
 * With ComImport and CoClass, new FilterItemDetailsRequest() creates FilterItemDetailsRequestClass
 * and returns it as IFilterItemDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9F0EC4C5-BF44-56E6-9E25-169A8102AD96")]
    [CoClass(typeof(FilterItemDetailsRequestClass))]
    [ComImport]
    public interface FilterItemDetailsRequest : IFilterItemDetailsRequest
    {
    }

}
