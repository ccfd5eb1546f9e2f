/*
 * Lets callers write new ServerControlRequest(), which builds a ServerControlRequestClass and
 * exposes it through IServerControlRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("BD9CB13E-34F6-5E4F-B4E7-EACBDE6F28D8")]
    [CoClass(typeof(ServerControlRequestClass))]
    [ComImport]
    public interface ServerControlRequest : IServerControlRequest
    {
    }

}
