// Stand-in for the BRADATOR server (see README): the CUCM AXL connection, device lines and the device
// synchronisation report. No CUCM is contacted: the answers come from the store.
namespace BRADATOR
{
    public class AXLConnectionDataClass : DataItem, IAXLConnectionData
    {
        // A new item's timeout and page size are negative: the caller applies its defaults.
        public AXLConnectionDataClass()
        {
            AXLTimeout = -1;
            AXLSearchCount = -1;
        }

        public string AXLServer { get; set; }
        public int AXLPort { get; set; }
        public string AXLUserName { get; set; }
        public string AXLPassword { get; set; }
        public int AXLTimeout { get; set; }
        public int AXLSearchCount { get; set; }
        public string MajorCCMVersion { get; set; }
    }

    // Tests a connection: it succeeds when server, port, user and password are those of a CUCM that the store
    // describes (table CUCM), and tells that CUCM's major version.
    public class AXLConnectionDataRequestClass : Request<AXLConnectionDataClass>, IStandInRequest
    {
        public new IAXLConnectionData RequestItem { get { return Current; } }

        // The CUCM row with these connection data, or null. Callers hold Store.Lock.
        public static System.Collections.Generic.Dictionary<string, string> FindCUCM(string Server, string Port, string UserName, string Password)
        {
            return Store.Rows("CUCM").Find(cucm => string.Equals(Server, cucm["HOST_NAME"], System.StringComparison.OrdinalIgnoreCase) && Port == cucm["HOST_PORT"]
                && UserName == cucm["USER_DN"] && Password == cucm["PASSWORD"]);
        }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            AXLConnectionDataClass item = Current;
            var cucm = FindCUCM(item.AXLServer, item.AXLPort.ToString(), item.AXLUserName, item.AXLPassword);
            if (cucm == null)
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

    public class AXLSyncReportClass : DataItem
    {
        public string SyncReportXML { get; set; }
    }

    public class AXLSyncReportRequestClass : Request<AXLSyncReportClass>
    {
    }
}
