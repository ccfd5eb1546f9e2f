/*
 * Top-level request type codes, numbered 1 to 8. There is no zero member, so the default value of
 * this enum matches no named type.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("AB30BBDC-29E3-5805-9C2C-AF0214189FD8")]
    public enum RequestTypes
    {
        ReqTypeGet = 1,
        ReqTypeProductLicense = 2,
        ReqTypeLDAPServerStatistics = 3,
        ReqTypeServerStatistics = 4,
        ReqTypeAXLDeviceSync = 5,
        ReqTypeRegistryControl = 6,
        ReqTypeConfigUpdate = 7,
        ReqTypeConfiguration = 8
    }


}
