// Stand-in for the BRADATOR server (see README): the attendant server and the LDAP plug-in as services
// (table Server), their control and statistics.
namespace BRADATOR
{
    public class ServerControlClass : DataItem, IServerControl
    {
        public ServerControlActionType ServerControlAction { get; set; }
        public bool Connected { get; set; }
        public int ServerStatus { get; set; }
        public ServiceStateType ServiceStatus { get; set; }
    }

    public class ServerControlRequestClass : Request<ServerControlClass>
    {
        public ServerTypes ServerType { get; set; }
        public new IServerControl RequestItem { get { return Current; } }
    }

    public class ArcLDAPServerStatisticsClass : DataItem, IArcLDAPServerStatistics
    {
        public uint ActiveSynchSources { get; set; }
    }

    public class ArcLDAPServerStatisticsRequestClass : Request<ArcLDAPServerStatisticsClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeLDAPServerStatistics:
                    return ActiveSyncs();
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "LDAP statistics request not supported: " + RequestSubType);
        }

        // The LDAP plug-in's active synchronisations (setting LDAPActiveSyncSources, none by default).
        ReturnCodes ActiveSyncs()
        {
            Current.ActiveSynchSources = uint.Parse(Store.Setting("LDAPActiveSyncSources", "0"));
            return Current.ActiveSynchSources == 0 ? SetError(ReturnCodes.NoLDAPSyncsActive, -1, string.Empty) : ReturnCodes.NoErrors;
        }
    }
}

namespace BRADATOR
{
    public class ArcServerStatisticsClass : DataItem
    {
        public string VersionInfo { get; set; }
    }

    public class ArcServerStatisticsRequestClass : Request<ArcServerStatisticsClass>, IStandInRequest
    {
        public ServerTypes ServerType { get; set; }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeSystemVersionInfo)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            SetItems(new[] { new ArcServerStatisticsClass { VersionInfo = Store.Setting("CC_WEB_ADM_VER_System", string.Empty) } });
            return ReturnCodes.NoErrors;
        }
    }
}
