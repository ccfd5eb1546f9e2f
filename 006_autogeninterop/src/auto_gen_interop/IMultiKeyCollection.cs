/*
 * Empty interface type used as IMultiKeyInfoObject.MultiKeyObj and as the leaf returned by
 * ITwoKeyCollection.GetLeafIndex.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AE24A006-055E-5E88-A20E-644D93BB2F0F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMultiKeyCollection
    {

    }

}
