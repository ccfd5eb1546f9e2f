// Stand-in for the BRADATOR server (see README): the system initializer, its environment settings
// (kept in the store) and the server's event log (written to Store.LogFile).
namespace BRADATOR
{
    public class ClientEventLogger : AutoObject, IClientEventLogger
    {
        public bool LoggerInitialized { get { return true; } }

        public void LogEvent(LogLevels LogLevel, int DebugCode, string ModuleID, string ClassName, string FunctionName, string LogString)
        {
            Store.Log(string.Join(" | ", LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString));
        }

        public void LogException(int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
        {
            Store.Log(string.Join(" | ", "Exception", DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription));
        }

        public void GlobalLogException(int ErrorCode, int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
        {
            Store.Log(string.Join(" | ", "Exception " + ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription));
        }
    }

    public class SystemInitializerClass : ClientEventLogger, ISystemInitializer
    {
        readonly EnvironmentSettingsMgrClass m_EnvironmentSettingsMgr = new EnvironmentSettingsMgrClass();
        int m_ReferenceCount;

        public bool AutoInitialize { get { return false; } }
        public bool Initialized { get { return m_ReferenceCount > 0; } }
        public bool Finalized { get { return m_ReferenceCount == 0; } }
        public int ReferenceCount { get { return m_ReferenceCount; } }
        public string SystemVersion { get { return Store.Setting("SystemVersion", string.Empty); } }
        public EnvironmentSettingsMgr EnvironmentSettingsMgr { get { return m_EnvironmentSettingsMgr; } }

        public override ReturnCodes InitializeObject()
        {
            m_ReferenceCount++;
            LogEvent(LogLevels.NormalLog, 0, "S", GetType().Name, "InitializeObject", "Stand-in initialized, log " + Store.LogFile);
            return ReturnCodes.NoErrors;
        }

        public override ReturnCodes FinalizeObject()
        {
            m_ReferenceCount = 0;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes ExecuteRequest(IRequest RequestObj)
        {
            return RequestExecutorClass.Execute(RequestObj, null);
        }
    }

    public class EnvironmentSettingsMgrClass : AutoObject, EnvironmentSettingsMgr
    {
        public ReturnCodes GetStringEnvSetting(string Name, out string Value)
        {
            Value = Store.Setting(Name, null);
            return Value != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes SetStringEnvSetting(string Name, string Value)
        {
            Store.SetSetting(Name, Value);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes GetUnsignedIntEnvSetting(string Name, out uint Value)
        {
            return uint.TryParse(Store.Setting(Name, null), out Value) ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes ReloadEnvironmentSettings()
        {
            return ReturnCodes.NoErrors;
        }
    }
}
