/*
 * Adds a read-only, untyped RequestItem to the IRequest members, so callers read this request's
 * payload as a plain object and cast it themselves.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("9F0EC4C5-BF44-56E6-9E25-169A8102AD96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFilterItemDetailsRequest : IRequest
    {
        object RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
