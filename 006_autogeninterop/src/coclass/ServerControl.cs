/*
 * Lets callers write new ServerControl(), which builds a ServerControlClass and exposes it through
 * IServerControl.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("202C2DA9-C931-534B-8289-77562C1C57F2")]
    [CoClass(typeof(ServerControlClass))]
    [ComImport]
    public interface ServerControl : IServerControl
    {
    }

}
