/*
 * Numbers the kinds of data source for COM interop, each with an explicit integer. The kinds run
 * from 0 to 35 without gaps, and the unknown kind is 10000. Because every value is written out,
 * reordering the lines leaves each name's number unchanged, but editing a number changes what both
 * sides of the COM boundary read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    // Constants for enum DataSourceTypes
    [Guid("39156178-D185-4846-8E14-DCD6C93B47E8")]
    public enum DataSourceTypes
    {
        SessionInformationData = 0,
        AgentDetailsData = 1,
        HuntDeviceDetailsData = 2,
        NativeDataItem = 3,
        ExtSourceDetailsData = 4,
        ExtSourcePropData = 5,
        DefaultDetailsData = 6,
        QueueDetailsData = 7,
        FilterItemDetailsData = 8,
        EnvironmentPropertyData = 9,
        QueueOverflowDetailsData = 10,
        BHBreakData = 11,
        BHBreakItemData = 12,
        ArcServerRegSettingsData = 13,
        ServerPropertyData = 14,
        AXLConnData = 15,
        AXLTemplateDeviceData = 16,
        ExtSourceMappingData = 17,
        DirectoryGroupDetailsData = 18,
        ExtSourceRuleHeaderData = 19,
        ExtSourceRuleGroupData = 20,
        ReasonCodeDetailsData = 21,
        ArcServerStatisticsData = 22,
        ArcLDAPServerStatisticsData = 23,
        DirectoryGroupAllocationData = 24,
        ExtSourceRuleItemData = 25,
        LicenseDetailsData = 26,
        ServerInformationData = 27,
        VersionInfoData = 28,
        DOMDocumentData = 29,
        CUCMRoutePartitionData = 30,
        ListCollectionData = 31,
        AXLDevLinesPropData = 32,
        AXLDeviceData = 33,
        AXLDevLinesPropNativeDataItem = 34,
        HuntDeviceDetailsNativeDataItem = 35,
        /// <summary>
        /// Set well apart from the 0 to 35 run, so kinds added after 35 can take the next numbers
        /// without reaching this value.
        /// </summary>
        UnknownDataSourceType = 10000
    }
}
