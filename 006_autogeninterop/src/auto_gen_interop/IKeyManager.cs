/*
 * Provides the IKeyManager type handed out by IKeyManagerProvider and passed to
 * ITwoKeyCollection.SetKeys; it declares no members.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("502E4F79-FDD5-58AA-9E49-633E97C7D1B8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IKeyManager
    {

    }

}
