// Stand-in for the BRADATOR server (see README): the CUCM AXL connection, device lines and the device
// synchronisation report. No CUCM is contacted: the answers come from the store.
using System.Collections.Generic;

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
        public string DeviceUniqueRef { get; set; }
        public string DeviceID { get; set; }
        public string PartitionID { get; set; }
    }

    // The lines of CUCM (store table CUCMLine: DirectoryNumber, DeviceID, DeviceName, DeviceDescription, PartitionID,
    // PartitionName, LineIndex, InUse = a call is up on it).
    public class AXLDeviceLinesPropsRequestClass : Request<AXLDeviceLinesPropsClass>, IAXLDeviceLinesPropsRequest, IMultiIndexInfoObject, IStandInRequest
    {
        public new IAXLDeviceLinesProps RequestItem { get { return Current; } }

        // A new item made from a data item: from a hunt device (HuntDeviceDetailsClass) the line's DN is the device's identifier.
        public ReturnCodes ProcessNewInfo(uint Source, DataSourceTypes SourceType)
        {
            object src = FromHandle(Source);
            if (src == null)
                return SetError(ReturnCodes.ErrNoData, -1, "No such object: " + Source);
            AXLDeviceLinesPropsClass item = new AXLDeviceLinesPropsClass();
            CopyProperties(src, item);
            HuntDeviceDetailsClass device = src as HuntDeviceDetailsClass;
            if (device != null)
                item.DirectoryNumber = device.DeviceIdentifier;
            m_Items.Add(item);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeAXLDeviceLinesByDN:
                    return LinesByDN();
                case RequestSubTypes.ReqSTypeAXLDeviceLinesByDevice:
                    return LinesByDevice();
                default:
                    return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "Request sub type not supported: " + RequestSubType);
            }
        }

        // Every CUCM line with the first item's directory number (none found: no items, no error).
        ReturnCodes LinesByDN()
        {
            string dn = Current != null ? Current.DirectoryNumber : (m_Items.Count > 0 ? m_Items[0].DirectoryNumber : null);
            var found = new List<AXLDeviceLinesPropsClass>();
            foreach (var line in Store.Rows("CUCMLine"))
                if (line["DirectoryNumber"] == dn)
                    found.Add(Store.ToItem<AXLDeviceLinesPropsClass>(line));
            SetItems(found);
            return ReturnCodes.NoErrors;
        }

        // Fills each item (a hunt device's line) from CUCM: the line with its DN on the device the store keeps for it
        // (table HuntDeviceDetails, field DeviceID). A line CUCM lacks gets ErrNoData on its item. No items: ErrNoData.
        ReturnCodes LinesByDevice()
        {
            if (m_Items.Count == 0)
                return SetError(ReturnCodes.ErrNoData, -1, "No devices");
            foreach (AXLDeviceLinesPropsClass item in m_Items)
            {
                var device = Store.Find("HuntDeviceDetails", "DeviceUniqueRef", item.DeviceUniqueRef);
                string deviceID = device != null && device.ContainsKey("DeviceID") ? device["DeviceID"] : null;
                var line = Store.Rows("CUCMLine").Find(l => l["DirectoryNumber"] == item.DirectoryNumber && l["DeviceID"] == deviceID);
                if (line == null)
                {
                    item.SetError(ReturnCodes.ErrNoData, -1, "Line " + item.DirectoryNumber + " not found on CUCM");
                    continue;
                }
                AXLDeviceLinesPropsClass found = Store.ToItem<AXLDeviceLinesPropsClass>(line);
                found.DeviceUniqueRef = item.DeviceUniqueRef;
                CopyProperties(found, item);
            }
            m_Index = 0;
            return ReturnCodes.NoErrors;
        }
    }

    public class AXLSyncReportClass : DataItem
    {
        public string SyncReportXML { get; set; }
    }

    public class AXLSyncReportRequestClass : Request<AXLSyncReportClass>
    {
    }
}
