using BRADATOR;

// NightServiceConfigMgr is called by queuemgt and generalproperties (Enterprise edition only) but is not among the
// parts shipped; nor are its server requests. It keeps the members those pages call and sends nothing.
public class NightServiceConfigMgr
{
    BRADATORRequestManager m_BRADATORRequestMgr;

    public bool WorkingDaysRule;
    public bool NoNightServiceNumRule;
    public bool NightServiceNumRule;

    public NightServiceConfigMgr(ref BRADATORRequestManager RequestMgr)
    {
        m_BRADATORRequestMgr = RequestMgr;
    }

    public ReturnCodes CopyFromQueueDetails(ref QueueDetailsClass QueueDetails, bool Lock) { return ReturnCodes.NoErrors; }
    public ReturnCodes LoadQueues(bool Lock) { return ReturnCodes.NoErrors; }
    public ReturnCodes LoadQueueProperties(bool Lock) { return ReturnCodes.NoErrors; }
    public ReturnCodes UpdateNightServiceConfig() { return ReturnCodes.NoErrors; }
}
