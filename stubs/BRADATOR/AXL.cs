// Stand-in for the BRADATOR server (see README): the CUCM AXL connection, device lines and the device
// synchronisation report. No CUCM is contacted: the answers come from the store.
namespace BRADATOR
{
    public class AXLConnectionDataClass : DataItem, IAXLConnectionData
    {
        public string AXLServer { get; set; }
        public int AXLPort { get; set; }
        public string AXLUserName { get; set; }
        public string AXLPassword { get; set; }
        public int AXLTimeout { get; set; }
        public int AXLSearchCount { get; set; }
        public string MajorCCMVersion { get; set; }
    }

    public class AXLConnectionDataRequestClass : Request<AXLConnectionDataClass>
    {
    }

    public class AXLDeviceLinesPropsClass : DataItem, IAXLDeviceLinesProps
    {
        public string DeviceName { get; set; }
        public string DeviceDescription { get; set; }
        public string DirectoryNumber { get; set; }
        public string PartitionName { get; set; }
        public int LineIndex { get; set; }
    }

    public class AXLDeviceLinesPropsRequestClass : Request<AXLDeviceLinesPropsClass>, IAXLDeviceLinesPropsRequest
    {
        public new IAXLDeviceLinesProps RequestItem { get { return Current; } }
    }

    public class AXLSyncReportClass : DataItem
    {
        public string SyncReportXML { get; set; }
    }

    public class AXLSyncReportRequestClass : Request<AXLSyncReportClass>
    {
    }
}
