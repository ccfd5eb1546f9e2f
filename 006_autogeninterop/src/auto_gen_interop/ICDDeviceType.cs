/*
 * Lists device kinds numbered 1 to 13 to match the native side. No member is 0, so
 * default(ICDDeviceType) is an unnamed value that prints as "0".
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("896649D2-77A3-442E-B083-3B58197A8738")]
    public enum ICDDeviceType
    {
        GatewayDevice = 1,
        TrunkDevice = 2,
        UnknownDevice = 3,
        PrequeueDevice = 4,
        ServiceDevice = 5,
        ParkDevice = 6,
        VoicemailDevice = 7,
        UserDevice = 8,
        RouteDevice = 9,
        CTIPortDevice = 10,
        RemoteDestinationDevice = 11,
        StationDevice = 12,
        ApplicationDevice = 13
    }


}
