// Stand-in for the BRADATOR server (see README): the CUCM AXL connection, device lines and the device
// synchronisation report. No CUCM is contacted: the answers come from the store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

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
        public string AXLTemplateDevice { get; set; }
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
        // (table HuntDeviceDetails, field DeviceID; a device without one: the line with its DN). A line CUCM lacks gets
        // ErrNoData on its item. No items: ErrNoData.
        ReturnCodes LinesByDevice()
        {
            if (m_Items.Count == 0)
                return SetError(ReturnCodes.ErrNoData, -1, "No devices");
            foreach (AXLDeviceLinesPropsClass item in m_Items)
            {
                var device = Store.Find("HuntDeviceDetails", "DeviceUniqueRef", item.DeviceUniqueRef);
                string deviceID = device != null && device.ContainsKey("DeviceID") ? device["DeviceID"] : null;
                string lineDevice;
                var line = Store.Rows("CUCMLine").Find(l => l["DirectoryNumber"] == item.DirectoryNumber && (deviceID == null || l.TryGetValue("DeviceID", out lineDevice) && lineDevice == deviceID));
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

    public class AXLTemplateDeviceClass : DataItem, IAXLTemplateDevice
    {
        public string Name { get; set; }
        public string PKID { get; set; }
    }

    // The CUCM's devices that new devices may be cloned from (store table AXLTemplateDevice).
    public class AXLTemplateDeviceRequestClass : Request<AXLTemplateDeviceClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            SetItems(Store.Rows("AXLTemplateDevice").Select(r => Store.ToItem<AXLTemplateDeviceClass>(r)).ToList());
            Reset();
            return ReturnCodes.NoErrors;
        }
    }

    public class AXLSyncReportClass : DataItem, IAXLSyncReport
    {
        public string SyncReportXML { get; set; }
        public bool SyncInProgress { get; set; }
    }

    // The report of the last device synchronisation (store table AXLSyncReport, one row), or whether one is in progress.
    public class AXLSyncReportRequestClass : Request<AXLSyncReportClass>, IStandInRequest
    {
        public new IAXLSyncReport RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            var items = Store.Rows("AXLSyncReport").Select(r => Store.ToItem<AXLSyncReportClass>(r)).ToList();
            // the in-progress question is answered whether or not a report exists
            if (RequestSubType == RequestSubTypes.ReqSTypeAXLSyncInProgress && items.Count == 0)
                items.Add(new AXLSyncReportClass());
            SetItems(items);
            return ReturnCodes.NoErrors;
        }
    }

    public class AXLDeviceSyncDataClass : DataItem, IAXLDeviceSyncData
    {
        readonly HuntDeviceDetailsResponseClass m_NewDevices = new HuntDeviceDetailsResponseClass();
        readonly HuntDeviceDetailsResponseClass m_ExistingDevices = new HuntDeviceDetailsResponseClass();

        public AXLDeviceSyncDataClass()
        {
            AXLConnectionData = new AXLConnectionDataClass();
        }

        public object AXLConnectionData { get; set; }
        public bool ReActivateSource { get; set; }
        public HuntDeviceDetailsResponse NewDevices { get { return m_NewDevices; } }
        public HuntDeviceDetailsResponse ExistingDevices { get { return m_ExistingDevices; } }
        public List<HuntDeviceDetailsClass> Devices { get { return m_ExistingDevices.Items; } }
    }

    // Synchronises the system devices with the CUCM. It runs in the background for a moment (SyncSeconds); the
    // report (AXLSyncReport) tells its progress. Devices that CUCM lacks are created there from the template
    // device, except operator devices, which CUCM must already have ("Device not found on CUCM" otherwise).
    // Re-activating the CUCM contact source starts a contact synchronisation (ContactSyncSeconds), during
    // which a device synchronisation, and a change of the source's active flag, are refused.
    public class AXLDeviceSyncRequestClass : Request<AXLDeviceSyncDataClass>, IStandInRequest
    {
        public static double SyncSeconds = 1.5;
        public static double ContactSyncSeconds = 4;
        static Timer s_Timer;

        // A device given as source joins the devices to synchronise.
        public ReturnCodes ProcessNewInfo(uint Source, DataSourceTypes SourceType)
        {
            object src = FromHandle(Source);
            if (src == null)
                return SetError(ReturnCodes.ErrNoData, -1, "No source object");
            HuntDeviceDetailsClass dev = new HuntDeviceDetailsClass();
            CopyProperties(src, dev);
            Current.Devices.Add(dev);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeAXLDeviceSync:
                    return StartSync();
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "AXL device sync request not supported: " + RequestSubType);
        }

        public static bool ContactSyncRunning
        {
            get { return DateTime.Now.Ticks < long.Parse(Store.Setting("ContactSyncEnd", "0")); }
        }

        static Dictionary<string, string> Report
        {
            get
            {
                var rows = Store.Rows("AXLSyncReport");
                if (rows.Count == 0)
                    rows.Add(new Dictionary<string, string>());
                return rows[0];
            }
        }

        ReturnCodes StartSync()
        {
            if (ContactSyncRunning)
                return SetError(ReturnCodes.ErrTextSyncInProgress, -1, "A contact synchronisation is in progress");
            if (Report.ContainsKey("SyncInProgress") && Report["SyncInProgress"] == "True")
                return SetError(ReturnCodes.ErrDeviceSyncInProgress, -1, "A device synchronisation is in progress");
            if (string.IsNullOrEmpty(CUCMExtSrcPropsUpgMgr.Property("HOST_NAME")))
                return SetError(ReturnCodes.ErrAXLDataMissing, -1, "CUCM connection data missing");
            AXLDeviceSyncDataClass data = Current;
            string pkid = ((IAXLConnectionData)data.AXLConnectionData).AXLTemplateDevice;
            var template = string.IsNullOrEmpty(pkid) ? null : Store.Find("AXLTemplateDevice", "PKID", pkid);
            string start = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            XElement doc = new XElement("AXLSync",
                new XElement("SyncStatus", new XAttribute("Status", "Device sync in progress"), new XAttribute("StartTDS", start), new XAttribute("EndTDS", "")),
                new XElement("TemplateDevice", new XElement("Name", template != null ? template["Name"] : "")),
                new XElement("UserValidation", new XAttribute("Status", "Validated"), new XAttribute("ErrorCode", "0"), new XAttribute("ErrorDescription", ""),
                    new XElement("User", CUCMExtSrcPropsUpgMgr.Property("USER_DN"))));
            Report["SyncReportXML"] = doc.ToString();
            Report["SyncInProgress"] = "True";
            List<HuntDeviceDetailsClass> devices = data.Devices.ToList();
            bool reActivate = data.ReActivateSource;
            Store.Log("AXL device sync started: " + devices.Count + " device(s), template '" + pkid + "'");
            s_Timer = new Timer(_ => Finish(doc, devices, template, reActivate), null, TimeSpan.FromSeconds(SyncSeconds), TimeSpan.FromMilliseconds(-1));
            return ReturnCodes.NoErrors;
        }

        static readonly Dictionary<ICDDeviceType, string> s_TypeNames = new Dictionary<ICDDeviceType, string>
        {
            { ICDDeviceType.PrequeueDevice, "Queue Location" }, { ICDDeviceType.GatewayDevice, "CT Gateway Device" },
            { ICDDeviceType.ServiceDevice, "Service Device" }, { ICDDeviceType.ParkDevice, "Park Device" },
            { ICDDeviceType.UnknownDevice, "Attendant Console Device" }, { ICDDeviceType.UserDevice, "Operator Device" },
        };

        static void Finish(XElement Doc, List<HuntDeviceDetailsClass> Devices, Dictionary<string, string> Template, bool ReActivate)
        {
            lock (Store.Lock)
            {
                foreach (HuntDeviceDetailsClass dev in Devices)
                {
                    string type;
                    if (!s_TypeNames.TryGetValue(dev.DeviceType, out type))
                        continue;
                    bool onCucm = Store.Find("CUCMLine", "DirectoryNumber", dev.DeviceIdentifier) != null;
                    if (!onCucm && dev.DeviceType != ICDDeviceType.UserDevice)
                    {
                        Store.Rows("CUCMLine").Add(new Dictionary<string, string> { { "DirectoryNumber", dev.DeviceIdentifier },
                            { "DeviceName", "BRA" + dev.DeviceIdentifier.TrimStart('*', '#') }, { "DeviceDescription", type + " " + dev.DeviceIdentifier },
                            { "PartitionName", Template != null && Template.ContainsKey("PartitionName") ? Template["PartitionName"] : "" } });
                        onCucm = true;
                    }
                    Doc.Add(new XElement("DeviceSync", new XAttribute("Status", onCucm ? "Synched" : "Not synched"),
                        new XAttribute("ErrorCode", onCucm ? "0" : "1"), new XAttribute("ErrorDescription", onCucm ? "" : "Device not found on CUCM"),
                        new XElement("DN", dev.DeviceIdentifier), new XElement("Type", type)));
                }
                XElement status = Doc.Element("SyncStatus");
                status.SetAttributeValue("Status", "Completed");
                status.SetAttributeValue("EndTDS", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                Report["SyncReportXML"] = Doc.ToString();
                Report["SyncInProgress"] = "False";
                if (ReActivate)
                {
                    foreach (var src in Store.Rows("ExtSourceDetails").Where(r => r["SourceType"] == "CCM" || r["SourceType"] == "CCMH"))
                        src["SourceActive"] = "Y";
                    Store.SetSetting("ContactSyncEnd", DateTime.Now.AddSeconds(ContactSyncSeconds).Ticks.ToString());
                }
            }
            Store.Log("AXL device sync completed: " + Devices.Count + " device(s)" + (ReActivate ? "; CUCM source re-activated, contact sync running" : ""));
        }
    }
}
