/*
 * Lists configuration kinds by explicit, non-contiguous values that must match the native side.
 * Declaration order is not numeric order: sorting by value puts QueueConfiguration (2) before
 * HuntDeviceConfiguration (8).
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("A59011D0-FD69-4B90-ABE2-EC5EE766D986")]
    public enum ICDConfigurationType
    {
        /// <summary>
        /// UnknownConfiguration is 0, so an unset field of this type reads as UnknownConfiguration.
        /// </summary>
        UnknownConfiguration = 0,
        AgentConfiguration = 1,
        HuntDeviceConfiguration = 8,
        ExtSourceDetailsConfiguration = 40,
        ExtSourcePropConfiguration = 72,
        DefaultDetailsConfiguration = 9,
        QueueConfiguration = 2,
        FilterItemConfiguration = 4,
        EnvironmentPropConfiguration = 29,
        BHBreaksConfiguration = 21,
        ExtSourceMappingConfiguration = 41,
        DirectoryGroupDetailsConfiguration = 16,
        ExtSourceRuleHeaderConfiguration = 73,
        ExtSourceRuleGroupConfiguration = 74,
        OOHRSNCodesConfiguration = 22,
        DirGroupAllocationsConfiguration = 18,
        ExtSourceRuleItemConfiguration = 75
    }


}
