// Stand-in for the BRADATOR server (see README): the CUCM version auto-upgrade managers. A manager for CUCM
// version N finds an upgrade required when the Cisco version recorded in the environment settings is not N, or
// when an upgrade to N was left incomplete (table CUCMUpgrade keeps the number of steps done per version).
// The upgrade stops the LDAP plug-in (table Server) and disables the CCM source's contact sync, runs its five
// steps on the store (environment properties: the Cisco version setting; source header: the source's CCMVersion;
// source properties: re-read from the CUCM over AXL, which a CUCM row with AXLBusy="n" answers "busy" n times;
// rule items and field mappings: their SourceTable, "enduser" from CUCM 5 on), then restores the plug-in and the
// contact sync. Each step is tried RetryCount times; the progress is saved after each step.
using System.Collections.Generic;

namespace BRADATOR
{
    public class CUCMAutoUpgradeMgr : AutoObject, ICUCMAutoUpgradeMgr, UpgradeMgr
    {
        readonly string m_Version;
        readonly CUCMExtSourceUpgradeMgr m_ExtSource;
        int m_Failed = -1;

        protected CUCMAutoUpgradeMgr(string Version)
        {
            m_Version = Version;
            m_ExtSource = new CUCMExtSourceUpgradeMgr(this);
        }

        public int RetryCount { get; set; }
        public bool ResumeSupported { get; set; }
        public IRequestExecutor RequestExecutor { get; set; }
        public bool UpgradeRequired { get; private set; }
        public string CUCMVersion { get { return m_Version; } }
        // The number of steps done (-1: the upgrade is over).
        public int UpgradeState { get; set; }
        public ICUCMExtSourceUpgradeMgr ExtSourceUpgradeMgr { get { return m_ExtSource; } }
        public UpgradeMgrsCollection UpgradeMgrs { get { return m_ExtSource.UpgradeMgrs; } }
        public bool IsPending { get { return UpgradeState <= 0 && m_Failed < 0; } }
        public bool IsCompleted { get { return UpgradeState >= CUCMExtSourceUpgradeMgr.Steps; } }
        public bool IsIncomplete { get { return ResumeSupported && SavedState > 0 && SavedState < CUCMExtSourceUpgradeMgr.Steps; } }

        internal int Failed { get { return m_Failed; } }

        int SavedState
        {
            get
            {
                lock (Store.Lock)
                {
                    var row = Store.Find("CUCMUpgrade", "Version", m_Version);
                    return row != null ? int.Parse(row["State"]) : 0;
                }
            }
        }

        public override ReturnCodes InitializeObject()
        {
            return LoadUpgradeState();
        }

        // Resumes from the saved state only when resuming is supported.
        public ReturnCodes LoadUpgradeState()
        {
            UpgradeState = ResumeSupported ? SavedState : 0;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes UpgradeCheck()
        {
            int saved = SavedState;
            UpgradeRequired = Store.Setting("WEB_ADM_ARC_DB_ENV_PROPS_CiscoVersion", m_Version) != m_Version
                || (saved > 0 && saved < CUCMExtSourceUpgradeMgr.Steps);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes SaveUpgradeState()
        {
            lock (Store.Lock)
            {
                var rows = Store.Rows("CUCMUpgrade");
                if (UpgradeState < 0)
                {
                    rows.Clear();
                    return ReturnCodes.NoErrors;
                }
                var row = Store.Find("CUCMUpgrade", "Version", m_Version);
                if (row == null)
                    rows.Add(row = new Dictionary<string, string> { { "Version", m_Version } });
                row["State"] = UpgradeState.ToString();
            }
            return ReturnCodes.NoErrors;
        }

        // Stops the LDAP plug-in and the contact sync, runs the steps not done yet, restores both.
        public ReturnCodes StartUpgrade()
        {
            SetError(ReturnCodes.NoErrors, -1, string.Empty);
            m_Failed = -1;
            if (UpgradeState < 0)
                UpgradeState = 0;
            lock (Store.Lock)
            {
                m_ExtSource.PreUpgradeActions();
                while (UpgradeState < CUCMExtSourceUpgradeMgr.Steps)
                {
                    ReturnCodes rc = ReturnCodes.WinSystemError;
                    for (int attempt = 0; attempt < System.Math.Max(1, RetryCount) && rc != ReturnCodes.NoErrors; attempt++)
                        rc = m_ExtSource.RunStep(UpgradeState);
                    if (rc != ReturnCodes.NoErrors)
                    {
                        m_Failed = UpgradeState;
                        SetError(rc, m_ExtSource.ErrorCode, m_ExtSource.ErrorString);
                        break;
                    }
                    UpgradeState++;
                    SaveUpgradeState();
                }
                m_ExtSource.PostUpgradeActions();
                Store.Log("CUCM upgrade to " + m_Version + ": " + UpgradeState + " of " + CUCMExtSourceUpgradeMgr.Steps + " steps done");
            }
            return LastError;
        }

        ReturnCodes NotDone() { return SetError(ReturnCodes.ErrRequestNotExecuted, -1, "Upgrade step not available"); }
        public ReturnCodes PreUpgradeActions() { return NotDone(); }
        public ReturnCodes PostUpgradeActions() { return NotDone(); }
        public ReturnCodes LoadUpgradeMgrs() { return NotDone(); }
        public ReturnCodes InitializeUpgradeMgr() { return NotDone(); }
        public ReturnCodes SetCompletionStates(ref int CompletionState) { return NotDone(); }
        public ReturnCodes SetUpgradeStates(int UpgradeState) { return NotDone(); }
        public ReturnCodes ValidateUpgrade() { return NotDone(); }
        public ReturnCodes InitializeOwnedUpgradeMgr(UpgradeMgr UpgradeMgr) { return NotDone(); }
        public ReturnCodes LoadUpgradeData() { return NotDone(); }
        public ReturnCodes UpgradeActions() { return NotDone(); }
        public ReturnCodes CheckUpgradeCriteria() { return NotDone(); }
        public ReturnCodes CreateExtSrcUpgMgr(out UpgradeMgr Instance) { Instance = m_ExtSource; return ReturnCodes.NoErrors; }
    }

    public class CUCM4AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM4AutoUpgradeMgrClass() : base("4") { } }
    public class CUCM5AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM5AutoUpgradeMgrClass() : base("5") { } }
    public class CUCM6AutoUpgradeMgrClass : CUCMAutoUpgradeMgr { public CUCM6AutoUpgradeMgrClass() : base("6") { } }

    // The CCM source's upgrade: the LDAP plug-in and contact-sync states and the five step managers.
    public class CUCMExtSourceUpgradeMgr : AutoObject, ICUCMExtSourceUpgradeMgr, UpgradeMgr
    {
        public const int Steps = 5;
        readonly CUCMAutoUpgradeMgr m_Owner;
        readonly UpgradeMgrsCollectionClass m_UpgradeMgrs = new UpgradeMgrsCollectionClass();
        readonly CUCMExtSrcPropsUpgMgr m_Props;

        public CUCMExtSourceUpgradeMgr(CUCMAutoUpgradeMgr Owner)
        {
            m_Owner = Owner;
            m_Props = new CUCMExtSrcPropsUpgMgr(Owner, 2);
            m_UpgradeMgrs.AddUpgradeMgr(new CUCMStepUpgradeMgr(Owner, 0));
            m_UpgradeMgrs.AddUpgradeMgr(new CUCMStepUpgradeMgr(Owner, 1));
            m_UpgradeMgrs.AddUpgradeMgr(m_Props);
            m_UpgradeMgrs.AddUpgradeMgr(new CUCMStepUpgradeMgr(Owner, 3));
            m_UpgradeMgrs.AddUpgradeMgr(new CUCMStepUpgradeMgr(Owner, 4));
        }

        public bool SourceActive { get { lock (Store.Lock) return Source != null && Source["SourceActive"] == "Y"; } }
        public bool ActivateSource { get; private set; }
        public bool StartLDAPPlugin { get; private set; }

        public ServiceStateType LDAPPluginStatus
        {
            get
            {
                lock (Store.Lock)
                {
                    var row = Store.Find("Server", "ServerType", ServerTypes.ServerTypeLDAPPlugin.ToString());
                    return row != null ? (ServiceStateType)System.Enum.Parse(typeof(ServiceStateType), row["ServiceStatus"]) : ServiceStateType.SubSystemStopped;
                }
            }
        }

        public ICUCMExtSrcPropsUpgMgr ExtSrcPropsUpgMgr { get { return m_Props; } }
        public UpgradeMgrsCollection UpgradeMgrs { get { return m_UpgradeMgrs; } }
        public bool IsPending { get { return m_Owner.IsPending; } }
        public bool IsCompleted { get { return m_Owner.IsCompleted; } }
        public bool IsIncomplete { get { return m_Owner.Failed >= 0; } }

        // The first CUCM source (type CCM or CCMH).
        internal static Dictionary<string, string> Source
        {
            get { return Store.Rows("ExtSourceDetails").Find(r => r["SourceType"] == "CCM" || r["SourceType"] == "CCMH"); }
        }

        static void SetLDAPPlugin(ServiceStateType State)
        {
            var row = Store.Find("Server", "ServerType", ServerTypes.ServerTypeLDAPPlugin.ToString());
            if (row != null)
                row["ServiceStatus"] = State.ToString();
        }

        internal void PreUpgradeActions()
        {
            StartLDAPPlugin = LDAPPluginStatus != ServiceStateType.SubSystemStopped;
            ActivateSource = SourceActive;
            if (StartLDAPPlugin)
                SetLDAPPlugin(ServiceStateType.SubSystemStopped);
            if (ActivateSource)
                Source["SourceActive"] = "N";
        }

        internal void PostUpgradeActions()
        {
            if (ActivateSource)
                Source["SourceActive"] = "Y";
            if (StartLDAPPlugin)
                SetLDAPPlugin(ServiceStateType.SubSystemRunning);
        }

        // One step on the store; callers hold Store.Lock.
        internal ReturnCodes RunStep(int Step)
        {
            string version = m_Owner.CUCMVersion;
            var source = Source;
            if (source == null)
                return SetError(ReturnCodes.ErrNoData, -1, "No CUCM source");
            string sourceRef = source["SourceUniqueRef"];
            switch (Step)
            {
                case 0:
                    Store.SetSetting("WEB_ADM_ARC_DB_ENV_PROPS_CiscoVersion", version);
                    break;
                case 1:
                    source["CCMVersion"] = version;
                    break;
                case 2:
                    return m_Props.Upgrade(sourceRef, this);
                default:
                    foreach (var row in Store.Rows(Step == 3 ? "ExtSourceRuleItem" : "ExtSourceMapping"))
                        if (row.ContainsKey("SourceUniqueRef") && row["SourceUniqueRef"] == sourceRef)
                            row["SourceTable"] = version == "4" ? string.Empty : "enduser";
                    break;
            }
            return ReturnCodes.NoErrors;
        }
    }

    // One step of the upgrade: its state follows the owner's progress.
    public class CUCMStepUpgradeMgr : AutoObject, UpgradeMgr
    {
        readonly CUCMAutoUpgradeMgr m_Owner;
        readonly int m_Step;

        public CUCMStepUpgradeMgr(CUCMAutoUpgradeMgr Owner, int Step)
        {
            m_Owner = Owner;
            m_Step = Step;
        }

        public UpgradeMgrsCollection UpgradeMgrs { get { return null; } }
        public bool IsCompleted { get { return m_Owner.UpgradeState > m_Step || m_Owner.UpgradeState < 0; } }
        public bool IsIncomplete { get { return !IsCompleted && m_Owner.Failed == m_Step; } }
        public bool IsPending { get { return !IsCompleted && !IsIncomplete; } }
    }

    // The source properties' step: re-reads the connection from the CUCM that the properties name.
    public class CUCMExtSrcPropsUpgMgr : CUCMStepUpgradeMgr, ICUCMExtSrcPropsUpgMgr
    {
        readonly CUCMAutoUpgradeMgr m_Owner;

        public CUCMExtSrcPropsUpgMgr(CUCMAutoUpgradeMgr Owner, int Step) : base(Owner, Step)
        {
            m_Owner = Owner;
        }

        public ReturnCodes GetPropertyData(string PropertyName, out string PropertyData)
        {
            string data = Property(PropertyName);
            PropertyData = data ?? string.Empty;
            return data != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        // A property of the CUCM source (the connection that ccmconnectivity saves), or null.
        internal static string Property(string PropertyName)
        {
            lock (Store.Lock)
            {
                var source = CUCMExtSourceUpgradeMgr.Source;
                var row = source == null ? null : Store.Rows("ExtSourceProp").Find(r => r["SourceUniqueRef"] == source["SourceUniqueRef"] && r["PropertyName"] == PropertyName);
                return row != null ? row["PropertyData"] : null;
            }
        }

        internal ReturnCodes Upgrade(string SourceRef, AutoObject Errors)
        {
            string host, port, user, password;
            GetPropertyData("HOST_NAME", out host);
            GetPropertyData("HOST_PORT", out port);
            GetPropertyData("USER_DN", out user);
            GetPropertyData("PASSWORD", out password);
            var cucm = AXLConnectionDataRequestClass.FindCUCM(host, port, user, password);
            if (cucm == null || cucm["MajorCCMVersion"] != m_Owner.CUCMVersion)
                return Errors.SetError(ReturnCodes.ErrServerConnection, 401, "AXL connection to " + host + ":" + port + " refused");
            string busy;
            if (cucm.TryGetValue("AXLBusy", out busy) && int.Parse(busy) > 0)
            {
                cucm["AXLBusy"] = (int.Parse(busy) - 1).ToString();
                return Errors.SetError(ReturnCodes.ErrServerConnection, 503, "AXL server " + host + " busy");
            }
            return ReturnCodes.NoErrors;
        }
    }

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
