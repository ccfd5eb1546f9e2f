// Stand-in for the BRADATOR server (see README): the logging settings of the attendant server (table
// ArcServerRegistrySettings) and the LDAP plug-in's registry properties (table ServerProperty), which the real
// server keeps in the registry. Level masks are written as hex strings and kept and read back as decimal DWORDs.
using System;
using System.Globalization;

namespace BRADATOR
{
    public class ArcServerRegistrySettingsClass : DataItem, IArcServerRegistrySettings
    {
        public bool RuntimeLoggingMainProcess { get; set; }
        public bool RuntimeLoggingCalendarProcess { get; set; }
        public bool RuntimeLoggingCommsProcess { get; set; }
        public bool RuntimeLoggingCTIFeed { get; set; }
        public bool RuntimeLoggingDatabaseProcess { get; set; }
        public bool RuntimeLoggingPSProcess { get; set; }
        public bool RuntimeLoggingRecordProcess { get; set; }
        public bool RuntimeLoggingRouterProcess { get; set; }
        public bool RuntimeLoggingXMLProcess { get; set; }
        public string RuntimeLoggingFileName { get; set; }
        public string ServiceRuntimeLoggingFileName { get; set; }
        public uint RuntimeLoggingTraceLinesPerFile { get; set; }
        public uint RuntimeLoggingTraceNoOfFiles { get; set; }
    }

    public class ArcServerRegSettingsRequestClass : Request<ArcServerRegistrySettingsClass>, IStandInRequest
    {
        static readonly string[] s_Fields =
        {
            "RuntimeLoggingMainProcess", "RuntimeLoggingCalendarProcess", "RuntimeLoggingCommsProcess", "RuntimeLoggingCTIFeed",
            "RuntimeLoggingDatabaseProcess", "RuntimeLoggingPSProcess", "RuntimeLoggingRecordProcess", "RuntimeLoggingRouterProcess",
            "RuntimeLoggingXMLProcess", "RuntimeLoggingFileName", "ServiceRuntimeLoggingFileName",
            "RuntimeLoggingTraceLinesPerFile", "RuntimeLoggingTraceNoOfFiles",
        };

        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            var row = Store.Find("ArcServerRegistrySettings", "ServerType", ServerType.ToString());
            if (row == null)
                return SetError(ReturnCodes.ErrServerInactive, (int)ICDErrorCode.InvalidParamError, "No logging settings for server " + ServerType);
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeArcServerSettingsGet:
                    SetItems(new[] { Store.ToItem<ArcServerRegistrySettingsClass>(row) });
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeArcServerSettingsUpdate:
                    Store.FromItem(m_Items[0], row, s_Fields);
                    Store.Log("logging settings of " + ServerType + " updated");
                    return ReturnCodes.NoErrors;
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }
    }

    public class ServerPropertyClass : DataItem
    {
        public ServerPropertyType PropertyType { get; set; }
        public ServerPropertyName PropertyName { get; set; }
        public string PropertyValue { get; set; }
    }

    public class ServerPropertyRequestClass : Request<ServerPropertyClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeServerPropertyGet && RequestSubType != RequestSubTypes.ReqSTypeServerPropertySet)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (ServerPropertyClass item in m_Items)
            {
                var row = Store.Rows("ServerProperty").Find(r => r["ServerType"] == ServerType.ToString() && r["PropertyName"] == item.PropertyName.ToString());
                if (row == null)
                    return SetError(ReturnCodes.ErrNoData, (int)ICDErrorCode.InvalidParamError, "No property " + item.PropertyName + " for server " + ServerType);
                if (RequestSubType == RequestSubTypes.ReqSTypeServerPropertyGet)
                    item.PropertyValue = row["PropertyValue"];
                else if (item.PropertyValue != null)    // a value not given is left as it is
                    row["PropertyValue"] = item.PropertyValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? uint.Parse(item.PropertyValue.Substring(2), NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture) : item.PropertyValue;
            }
            if (RequestSubType == RequestSubTypes.ReqSTypeServerPropertySet)
                Store.Log("properties of " + ServerType + " set");
            return ReturnCodes.NoErrors;
        }
    }
}
