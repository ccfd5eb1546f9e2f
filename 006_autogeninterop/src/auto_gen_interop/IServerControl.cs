/*
 * Lets managed code direct and observe a server through a COM object: ServerControlAction is the
 * only writable member, while the connection flag, an integer server status and a ServiceStateType
 * service status are read-only.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("202C2DA9-C931-534B-8289-77562C1C57F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IServerControl
    {
        ServerControlActionType ServerControlAction
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool Connected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// A bare int, unlike ServiceStatus, so the meaning of each value is set by the COM object
        /// rather than by an enum here.
        /// </summary>
        int ServerStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        ServiceStateType ServiceStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }


}
