/*
 * Names the subtype codes that go with a request and gives the enum a fixed GUID for COM. The
 * values run from 0 to 50 with no gaps. These numbers cross the interop boundary, so renumbering
 * or reordering members would change what the other side receives. New members need fresh values.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// The GUID is this enum's COM identity, and clients that look the type up by it would stop
    /// matching if it changed.
    /// </summary>
    [Guid("8580C5F9-48B3-508C-8019-BE1D79322B60")]
    public enum RequestSubTypes
    {
        /// <summary>
        /// ReqSTypeNone is 0, so a field of this type that was never set reads as ReqSTypeNone
        /// rather than as an unnamed value.
        /// </summary>
        ReqSTypeNone = 0,
        ReqSTypeLogin = 1,
        ReqSTypeLogoff = 2,
        ReqSTypeAgentUpdate = 3,
        ReqSTypeCfgRead = 4,
        ReqSTypeCfgTeamAssignedContactLicenses = 5,
        ReqSTypeQueueDetailsUpdate = 6,
        ReqSTypeFilterItemUpdate = 7,
        ReqSTypeQueueOverflowUpdate = 8,
        ReqSTypeEnvPropUpdate = 9,
        ReqSTypeEnvPropDelete = 10,
        ReqSTypeDefaultDetailsUpdate = 11,
        ReqSTypeHuntDeviceAdd = 12,
        ReqSTypeHuntDeviceDelete = 13,
        ReqSTypeHuntDeviceSync = 14,
        /// <summary>
        /// The AXL subtypes take the consecutive values 15 to 21, but nothing here ties a subtype
        /// to a RequestTypes value.
        /// </summary>
        ReqSTypeAXLDeviceLinesByDevice = 15,
        ReqSTypeAXLDeviceLinesByDN = 16,
        ReqSTypeAXLTemplateDeviceList = 17,
        ReqSTypeAXLDeviceSync = 18,
        ReqSTypeAXLConnectionTest = 19,
        ReqSTypeAXLSyncReport = 20,
        ReqSTypeAXLSyncInProgress = 21,
        ReqSTypeCUCMRoutePartitionList = 22,
        ReqSTypeExtSourceDetailsUpdate = 23,
        ReqSTypeExtSourcePropUpdate = 24,
        ReqSTypeExtSourcePropSearchTest = 25,
        ReqSTypeExtSourceMappingCreate = 26,
        ReqSTypeExtSourceMappingUpdate = 27,
        ReqSTypeExtSourceMappingDelete = 28,
        ReqSTypeExtSourceTeamProfile = 29,
        ReqSTypeExtSourceRuleGroupUpdate = 30,
        ReqSTypeExtSourceRuleItemUpdate = 31,
        ReqSTypeAgentTeamDetailsCCE = 32,
        ReqSTypeAgentTeamDetailsCCP = 33,
        ReqSTypeProductLicenseGet = 34,
        ReqSTypeProductLicenseUpdate = 35,
        ReqSTypeLicenseDetails = 36,
        ReqSTypeLDAPServerStatistics = 37,
        ReqSTypeServerStatistics = 38,
        ReqSTypeSystemVersionInfo = 39,
        ReqSTypeServerControl = 40,
        ReqSTypeArcServerSettingsGet = 41,
        ReqSTypeArcServerSettingsUpdate = 42,
        ReqSTypeServerPropertyGet = 43,
        ReqSTypeServerPropertySet = 44,
        ReqSTypeDatabaseSettingsGet = 45,
        ReqSTypeDatabaseSettingsSave = 46,
        ReqSTypeRepairDatabase = 47,
        ReqSTypeBHBreakDetailsUpdate = 48,
        ReqSTypeBHBreakItemUpdate = 49,
        ReqSTypeBHBreakItemDelete = 50
    }


}
