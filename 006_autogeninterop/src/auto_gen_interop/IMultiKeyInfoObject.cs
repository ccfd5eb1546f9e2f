/*
 * Gives an info object a read-write MultiKeyObj property holding an IMultiKeyCollection; setting
 * it passes a new collection reference into the COM object.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AC4DD40D-44C6-531D-B03E-7C290BFFBE41"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMultiKeyInfoObject
    {
        IMultiKeyCollection MultiKeyObj
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

}
