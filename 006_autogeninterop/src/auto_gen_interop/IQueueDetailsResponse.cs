/*
 * Derives from IEnumerator and adds no members, so everything callable on it comes from that base
 * interface.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3D128837-4B8F-5461-ABCE-6946C9E8B10A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQueueDetailsResponse : IEnumerator
    {

    }

}
