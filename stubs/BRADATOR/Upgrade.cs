// Stand-in for the BRADATOR server (see README): the CUCM version auto-upgrade managers. A manager for CUCM
// version N finds an upgrade required when the Cisco version recorded in the environment settings is not N.
namespace BRADATOR
{
    public class CUCMAutoUpgradeMgr : AutoObject, ICUCMAutoUpgradeMgr, UpgradeMgr
    {
        readonly string m_Version;
        readonly UpgradeMgrsCollectionClass m_UpgradeMgrs = new UpgradeMgrsCollectionClass();

        protected CUCMAutoUpgradeMgr(string Version)
        {
            m_Version = Version;
        }

        public int RetryCount { get; set; }
        public bool ResumeSupported { get; set; }
        public IRequestExecutor RequestExecutor { get; set; }
        public bool UpgradeRequired { get; private set; }
        public object ExtSourceUpgradeMgr { get; private set; }
        public UpgradeMgrsCollection UpgradeMgrs { get { return m_UpgradeMgrs; } }
        public bool IsPending { get { return UpgradeRequired; } }
        public bool IsCompleted { get { return !UpgradeRequired; } }
        public bool IsIncomplete { get { return false; } }

        public ReturnCodes UpgradeCheck()
        {
            UpgradeRequired = Store.Setting("WEB_ADM_ARC_DB_ENV_PROPS_CiscoVersion", m_Version) != m_Version;
            return ReturnCodes.NoErrors;
        }

        ReturnCodes NotDone() { return SetError(ReturnCodes.ErrRequestNotExecuted, -1, "Upgrade step not available"); }
        public ReturnCodes LoadUpgradeState() { return NotDone(); }
        public ReturnCodes PreUpgradeActions() { return NotDone(); }
        public ReturnCodes PostUpgradeActions() { return NotDone(); }
        public ReturnCodes StartUpgrade() { return NotDone(); }
        public ReturnCodes SaveUpgradeState() { return NotDone(); }
        public ReturnCodes LoadUpgradeMgrs() { return NotDone(); }
        public ReturnCodes InitializeUpgradeMgr() { return NotDone(); }
        public ReturnCodes SetCompletionStates(ref int CompletionState) { return NotDone(); }
        public ReturnCodes SetUpgradeStates(int UpgradeState) { return NotDone(); }
        public ReturnCodes ValidateUpgrade() { return NotDone(); }
        public ReturnCodes InitializeOwnedUpgradeMgr(UpgradeMgr UpgradeMgr) { return NotDone(); }
        public ReturnCodes LoadUpgradeData() { return NotDone(); }
        public ReturnCodes UpgradeActions() { return NotDone(); }
        public ReturnCodes CheckUpgradeCriteria() { return NotDone(); }
        public ReturnCodes CreateExtSrcUpgMgr(out UpgradeMgr Instance) { Instance = null; return NotDone(); }
    }

    public class CUCM4AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM4AutoUpgradeMgrClass() : base("4") { } }
    public class CUCM5AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM5AutoUpgradeMgrClass() : base("5") { } }
    public class CUCM6AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM6AutoUpgradeMgrClass() : base("6") { } }

    public class UpgradeMgrsCollectionClass : Response<AutoObject>, UpgradeMgrsCollection
    {
        public UpgradeMgr CurrentUpgradeMgr { get { return Current as UpgradeMgr; } }
        public ReturnCodes AddUpgradeMgr(UpgradeMgr UpgradeMgr) { return AddItem(UpgradeMgr); }
        public ReturnCodes RemoveUpgradeMgr(int Index) { m_Items.RemoveAt(Index); return ReturnCodes.NoErrors; }

        public ReturnCodes GetUpgradeMgr(int Index, out UpgradeMgr UpgradeMgr)
        {
            object item;
            ReturnCodes rc = GetItem(Index, out item);
            UpgradeMgr = item as UpgradeMgr;
            return rc;
        }
    }
}
