// The log event numbers that synchronizeCCM.aspx.cs logs its exceptions with (BRADATORLogMgr.Log.LogEvents);
// the first commit names them but defines them nowhere.
public class BRADATORLogMgr
{
    public class Log
    {
        public enum LogEvents
        {
            /// <summary>
            /// Also the code BRADATORInitializer logs lock and request failures under.
            /// </summary>
            EvtDataException = 10200,
            EvtInternalError = 10210
        }
    }
}
