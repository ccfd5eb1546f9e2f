/*
 * With ComImport and CoClass, new DefaultDetailsRequest() creates a DefaultDetailsRequestClass
 * object and returns it through IDefaultDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AF7EB8F8-4548-5BC5-AB0B-7EFCCE9584A9")]
    [CoClass(typeof(DefaultDetailsRequestClass))]
    [ComImport]
    public interface DefaultDetailsRequest : IDefaultDetailsRequest
    {
    }

}
