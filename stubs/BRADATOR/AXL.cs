// Stand-in for the BRADATOR server (see README): the CUCM AXL connection, device lines and the device
// synchronisation report. No CUCM is contacted: the answers come from the store.
using System.Linq;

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

    // Tests a connection: it succeeds when server, port, user and password are those of the CUCM that the store
    // describes (table CUCM), and tells that CUCM's major version.
    public class AXLConnectionDataRequestClass : Request<AXLConnectionDataClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            AXLConnectionDataClass item = Current;
            var cucm = Store.Rows("CUCM")[0];
            if (!string.Equals(item.AXLServer, cucm["HOST_NAME"], System.StringComparison.OrdinalIgnoreCase) || item.AXLPort.ToString() != cucm["HOST_PORT"]
                || item.AXLUserName != cucm["USER_DN"] || item.AXLPassword != cucm["PASSWORD"])
                return SetError(ReturnCodes.ErrServerConnection, 401, "AXL connection to " + item.AXLServer + ":" + item.AXLPort + " refused");
            item.MajorCCMVersion = cucm["MajorCCMVersion"];
            return ReturnCodes.NoErrors;
        }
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

    public class AXLSyncReportClass : DataItem, IAXLSyncReport
    {
        public string SyncReportXML { get; set; }
        public bool SyncInProgress { get; set; }
    }

    // The report of the last device synchronisation (store table AXLSyncReport, one row).
    public class AXLSyncReportRequestClass : Request<AXLSyncReportClass>, IStandInRequest
    {
        public new IAXLSyncReport RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            SetItems(Store.Rows("AXLSyncReport").Select(r => Store.ToItem<AXLSyncReportClass>(r)).ToList());
            return ReturnCodes.NoErrors;
        }
    }
}
