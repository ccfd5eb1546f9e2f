// Stand-in for the BRADATOR server (see README): agents (the administrator and the operators, table Agent),
// login and logoff.
using System.Collections.Generic;

namespace BRADATOR
{
    public class AgentDetailsClass : DataItem, IAgentDetails
    {
        public string AgentUniqueRef { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public ICDClientType LoginType { get; set; }
        public string FullName { get; set; }
        public string DDI { get; set; }
        public DeviceConnectionType DeviceOptions { get; set; }
    }

    public class AgentDetailsRequestClass : Request<AgentDetailsClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            AgentDetailsClass item = Current;
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeLogin:
                    return Login(item, Executor);
                case RequestSubTypes.ReqSTypeLogoff:
                    if (Executor != null)
                        Executor.IsLoggedIn = false;
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeAgentUpdate:
                    return Update(item);
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }

        // Writes the agent's details (as the page copied and changed them) into its row; the login name is the key.
        ReturnCodes Update(AgentDetailsClass item)
        {
            Dictionary<string, string> row = Store.Find("Agent", "AgentUniqueRef", item.AgentUniqueRef);
            if (row == null)
                return SetError(ReturnCodes.ErrNoData, (int)ICDErrorCode.InvalidParamError, "Unknown agent " + item.AgentUniqueRef);
            Dictionary<string, string> same = Store.Find("Agent", "LoginName", item.LoginName);
            if (same != null && same != row)
                return SetError(ReturnCodes.ErrDuplicateKey, (int)ICDErrorCode.InvalidLoginError, "Login name " + item.LoginName + " already exists");
            Store.FromItem(item, row, "LoginName", "Password", "LoginType", "FullName", "DDI", "DeviceOptions");
            Store.Log("agent " + item.LoginName + " updated");
            return ReturnCodes.NoErrors;
        }

        ReturnCodes Login(AgentDetailsClass item, RequestExecutorClass Executor)
        {
            Dictionary<string, string> row = Store.Find("Agent", "LoginName", item.LoginName);
            if (row == null)
                return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidLoginError, "Unknown login name");
            AgentDetailsClass agent = Store.ToItem<AgentDetailsClass>(row);
            if (!string.Equals(agent.Password, item.Password, System.StringComparison.OrdinalIgnoreCase))
                return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidPasswordError, "Invalid password");
            if (agent.LoginType != item.LoginType)
                return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.AdministratorError, "Not an administrator");
            CopyProperties(agent, item);
            // The login is online while the attendant server runs; offline otherwise.
            bool online = Store.Find("Server", "ServerType", ServerTypes.ServerTypeAttendant.ToString())["ServiceStatus"] == ServiceStateType.SubSystemRunning.ToString();
            if (Executor != null)
            {
                Executor.IsLoggedIn = true;
                Executor.OnlineLogin = online;
            }
            LastError = online ? ReturnCodes.ReturnValueSet : ReturnCodes.NoErrorsOffline;
            return LastError;
        }
    }
}
