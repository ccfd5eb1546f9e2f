// Stand-in for the BRADATOR server (see README): the attendant server and the LDAP plug-in as services
// (table Server: ServiceStatus as ServiceStateType, ServerStatus as ArcServerStatusType, and their statistics),
// their control and statistics. Starting and stopping a service changes its row only; nothing real runs or stops.
using System.Collections.Generic;

namespace BRADATOR
{
    public class ServerControlClass : DataItem, IServerControl
    {
        public ServerControlActionType ServerControlAction { get; set; }
        public bool Connected { get; set; }
        public int ServerStatus { get; set; }
        public ServiceStateType ServiceStatus { get; set; }
    }

    public class ServerControlRequestClass : Request<ServerControlClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }
        public new IServerControl RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            Dictionary<string, string> row = Servers.Row(ServerType);
            ServerControlClass item = Current;
            if (row == null || item == null)
                return SetError(ReturnCodes.NamedObjectNotFound, (int)ICDErrorCode.InvalidParamError, "No such server: " + ServerType);
            bool running = Servers.IsRunning(row);
            switch (item.ServerControlAction)
            {
                case ServerControlActionType.Connect:
                    item.Connected = running;
                    return ReturnCodes.NoErrors;
                case ServerControlActionType.GetState:
                    item.Connected = running;
                    item.ServiceStatus = Store.ToItem<ServerControlClass>(row).ServiceStatus;
                    item.ServerStatus = Store.ToItem<ServerControlClass>(row).ServerStatus;
                    // A starting attendant server has come up by the next look.
                    if (item.ServerStatus == (int)ArcServerStatusType.ArcServerStatusStartup)
                        row["ServerStatus"] = ((int)ArcServerStatusType.ArcServerStatusActive).ToString();
                    return ReturnCodes.NoErrors;
                case ServerControlActionType.Start:
                case ServerControlActionType.Stop:
                    bool start = item.ServerControlAction == ServerControlActionType.Start;
                    row["ServiceStatus"] = (start ? ServiceStateType.SubSystemRunning : ServiceStateType.SubSystemStopped).ToString();
                    // A started attendant server starts up, then is active; the LDAP plug-in reports 4 (inactive as a
                    // CT server) while it runs, which serverservicemgt shows as active for the plug-in.
                    row["ServerStatus"] = ((int)(start && ServerType == ServerTypes.ServerTypeAttendant ? ArcServerStatusType.ArcServerStatusStartup : ArcServerStatusType.ArcServerStatusInactive)).ToString();
                    Store.Log("ServerControl: " + item.ServerControlAction + " " + ServerType);
                    return ReturnCodes.NoErrors;
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Server control action not supported: " + item.ServerControlAction);
        }
    }

    static class Servers
    {
        public static Dictionary<string, string> Row(ServerTypes ServerType)
        {
            return Store.Find("Server", "ServerType", ServerType.ToString());
        }

        public static bool IsRunning(Dictionary<string, string> Row)
        {
            return Row["ServiceStatus"] == ServiceStateType.SubSystemRunning.ToString();
        }

        // The statistics of a running server, from its row; a stopped one does not answer.
        public static ReturnCodes Statistics<T>(Request<T> Req, ServerTypes ServerType) where T : class, new()
        {
            Dictionary<string, string> row = Row(ServerType);
            if (row == null)
                return Req.SetError(ReturnCodes.NamedObjectNotFound, (int)ICDErrorCode.InvalidParamError, "No such server: " + ServerType);
            if (!IsRunning(row))
                return Req.SetError(ReturnCodes.ErrServerDown, -1, (ServerType == ServerTypes.ServerTypeAttendant ? "The attendant server" : "The LDAP plug-in") + " service is stopped");
            Req.SetItems(new[] { Store.ToItem<T>(row) });
            return ReturnCodes.NoErrors;
        }
    }

    public class ArcLDAPServerStatisticsClass : DataItem, IArcLDAPServerStatistics
    {
        public uint ActiveSynchSources { get; set; }
        public CTStateType PrimaryMSIState { get; set; }
        public bool DynamicDBStatus { get; set; }
        public bool StaticDBStatus { get; set; }
        public uint ActiveSources { get; set; }
    }

    public class ArcLDAPServerStatisticsRequestClass : Request<ArcLDAPServerStatisticsClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeLDAPServerStatistics)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            return Servers.Statistics(this, ServerTypes.ServerTypeLDAPPlugin);
        }
    }
}

namespace BRADATOR
{
    public class ArcServerStatisticsClass : DataItem, IArcServerStatistics
    {
        public string VersionInfo { get; set; }
        public bool CTIDriverActive { get; set; }
        public bool DynamicDBActive { get; set; }
        public bool StaticDBActive { get; set; }
        public bool CommsActive { get; set; }
        public int DRTDActiveCalls { get; set; }
        public int ActiveConsoleUsers { get; set; }
    }

    public class ArcServerStatisticsRequestClass : Request<ArcServerStatisticsClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType == RequestSubTypes.ReqSTypeServerStatistics)
                return Servers.Statistics(this, ServerTypes.ServerTypeAttendant);
            if (RequestSubType != RequestSubTypes.ReqSTypeSystemVersionInfo)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            SetItems(new[] { new ArcServerStatisticsClass { VersionInfo = Store.Setting("CC_WEB_ADM_VER_System", string.Empty) } });
            return ReturnCodes.NoErrors;
        }
    }
}
