/*
 * Runs an upgrade through an ICUCMAutoUpgradeMgr read from Session["objCUCMAutoUpgradeMgr"] and
 * shows its progress in GridView_Activities. On first load, InitializePage starts the upgrade at
 * once when the manager reports IsIncomplete, and otherwise only shows its status.
 * btnUpgrade_Click starts it from a postback. Both paths call StartUpgrade and then
 * LoadUpgradeStatus, and each of those takes the page's write lock and releases it in a finally.
 * When StartUpgrade returns NoErrors, the caller finalizes the manager and removes it from
 * session, so a later request finds no manager and is redirected to about.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ASP;
using System.Web.Profile;

using BRADATOR;
using System.Threading;
using BRADATORReq = BRADATOR;

public partial class cucmupgrade : PageEx, IRequiresSessionState
{
    /// <summary>
    /// Event category that InitializePage, LoadUpgradeStatus and StartUpgrade pass to
    /// GlobalLogException; ResetUI and btnUpgrade_Click log under AlarmsEvents instead.
    /// </summary>
    private const int EVENT_CATEGORY_EXCEPTIONS = 10100;

    #region Local Methods

    /// <summary>
    /// Does nothing on postback. On first load it shows the required text, fetches the session
    /// manager, resumes an incomplete upgrade or just shows status, then fills the post-upgrade
    /// messages.
    /// </summary>
    protected override void InitializePage(object sender, System.EventArgs e)
    {
        // CodeLocation is advanced before each step and logged with any exception, so the log
        // shows how far the method got.
        int CodeLocation = 101;
        BRADATORReq.ReturnCodes Result = BRADATORReq.ReturnCodes.WinSystemError;
        ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr = null;
        bool DestroyObject = false;
        try
        {
            if (!Page.IsPostBack)
            {
                lbl_RequiredText1.Text = stringconstants.TEXT_CUCMUPGRADE_REQUIREDSTRING1;
                CodeLocation = 110;
                // Response.Redirect ends the request by throwing ThreadAbortException, which the
                // empty catch below swallows, so the cast is not reached without a manager.
                if (Session["objCUCMAutoUpgradeMgr"] == null)
                {
                    Response.Redirect(@"about.aspx");
                }

                try
                {
                    CodeLocation = 120;
                    objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)Session["objCUCMAutoUpgradeMgr"];
                    // An incomplete upgrade is resumed automatically and the grid is loaded with
                    // isUpgraded true; otherwise the grid shows the current state with isUpgraded
                    // false. Both branches pass addColumns true.
                    if (objCUCMAutoUpgradeMgr.IsIncomplete)
                    {
                        CodeLocation = 130;
                        if ((Result = StartUpgrade(true, objCUCMAutoUpgradeMgr)) == BRADATORReq.ReturnCodes.NoErrors)
                        {
                            // Only a flag here: LoadUpgradeStatus and SetPostMessages still read
                            // the manager, so it is released in the finally after they have run.
                            DestroyObject = true;
                        }

                        LoadUpgradeStatus(true, objCUCMAutoUpgradeMgr, true, true);
                    }
                    else
                    {
                        CodeLocation = 140;
                        LoadUpgradeStatus(true, objCUCMAutoUpgradeMgr, true, false);
                    }
                    SetPostMessages(objCUCMAutoUpgradeMgr);
                }
                finally
                {
                    // Also runs when the grid load or the post messages throw, so a manager whose
                    // upgrade succeeded is finalized and removed from session either way.
                    if (DestroyObject)
                    {
                        objCUCMAutoUpgradeMgr.FinalizeObject();
                        objCUCMAutoUpgradeMgr = null;
                        Session["objCUCMAutoUpgradeMgr"] = null;
                    }
                }
            }
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
        catch (Exception ex)
        {
            GlobalLogException(EVENT_CATEGORY_EXCEPTIONS, CodeLocation, m_ModuleID, this.ObjName, "cucmupgrade.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    protected override bool AllowInOffline
    {
        get { return false; }
    }

    protected override string PageTitle // Returns the HTML page title string
    {
        get { return (stringconstants.CUCM_UPGRADESOURCE_TITLE); }
    }

    /// <summary>
    /// The flag is stored on the master page, so this page and its master read and write one value.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }

    /// <summary>
    /// Adds the bullet prefix only when asked, and makes lblError visible; GetErrorText reads the
    /// same label back.
    /// </summary>
    protected override void SetErrorText(string txt, bool addBullet)
    {
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }
        lblError.Text = txt;
        lblError.Visible = true;
    }

    protected override string GetErrorText()
    {
        return lblError.Text;
    }


    /// <summary>
    /// Returns NoErrors even after an exception has been logged. On first load it sets the
    /// empty-grid text, binds an empty grid and sets the help link; on every request it enables
    /// btnUpgrade with btnUpgrade_Click attached.
    /// </summary>
    protected override BRADATORReq.ReturnCodes ResetUI()
    {
        int CodeLocation = 101;
        PopulateEmptyGrid objPopulateGrid = null;
        try
        {
            base.ResetUI();
            lblError.Visible = false;
            lblError.Text = string.Empty;

            if (!Page.IsPostBack)
            {
                CodeLocation = 150;
                GridView_Activities.EmptyDataText = stringconstants.TEXT_CUCMUPGRADE_EMPTYGRID;

                CodeLocation = 200;

                // Binds GridView_Activities with no data rows and addColumns false, so the
                // EmptyDataText set above is what displays until RefreshGrid fills the grid.
                objPopulateGrid = new PopulateEmptyGrid(ref m_BRADATORRequestMgr);
                objPopulateGrid.BindWithGrid(ref GridView_Activities, false);

                base.UpadateHelpLink("cucmautoupgrade");

            }
            CodeLocation = 250;

            // StartUpgrade switches this button off after a successful start; this call switches
            // it on again on each request that reaches ResetUI.
            EnableBtn(ref btnUpgrade, true, @"Images/Save.gif", stringconstants.IMAGE_BTN_CUCMUPGRADE, new EventHandler(btnUpgrade_Click));

        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.ObjName, "cucmupgrade.ResetUI", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
        return BRADATORReq.ReturnCodes.NoErrors;
    }

    /// <summary>
    /// Ignores Error: every return code maps to the same upgrade-failed text, and details are not
    /// hidden.
    /// </summary>
    protected override string GetCommonErrorString(BRADATORReq.ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
        return stringconstants.TEXT_CUCMUPGRADE_UPGRADEFAILED;
    }

    /// <summary>
    /// Fills the post-upgrade instructions and builds the download link from the HOST_NAME property
    /// of the manager's external source. It reads the manager, so it must run before the manager is
    /// finalized.
    /// </summary>
    protected void SetPostMessages(ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr)
    {
        lbl_PostHeading.Text = stringconstants.TEXT_CUCMUPGRADE_POSTHEADING;
        lbl_Post1.Text = CommonDefs.AppendBulletBeforeStr(stringconstants.TEXT_CUCMUPGRADE_POST1);
        lbl_Post2.Text = CommonDefs.AppendBulletBeforeStr(stringconstants.TEXT_CUCMUPGRADE_POST2);
        lbl_Post3.Text = CommonDefs.AppendBulletBeforeStr(stringconstants.TEXT_CUCMUPGRADE_POST3);
        lbl_Post4.Text = CommonDefs.AppendBulletBeforeStr(stringconstants.TEXT_CUCMUPGRADE_POST4);
        HplCiscoTSP.Text = "Download";
        string hostName = string.Empty;
        objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr.ExtSrcPropsUpgMgr.GetPropertyData("HOST_NAME", out hostName);
        if (objCUCMAutoUpgradeMgr.CUCMVersion == "4")
        {
            HplCiscoTSP.NavigateUrl = @"https://" + hostName + "/ccmpluginsserver/CiscoTSP.exe";
        }
        else
        {
            HplCiscoTSP.NavigateUrl = @"https://" + hostName + "/plugins/CiscoTSP.exe";       
        }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Starts the upgrade on demand. Unlike InitializePage it does not check IsIncomplete, and it
    /// passes addColumns false to LoadUpgradeStatus; only the first-load path in InitializePage
    /// passes true.
    /// </summary>
    protected void btnUpgrade_Click(System.Object sender, System.EventArgs e)
    {
        int CodeLocation = 101;
        bool DestroyObject = false;
        ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr = null;
        try
        {
            CodeLocation = 110;
            // A missing manager, for example after a successful upgrade has cleared it, causes a
            // redirect; the resulting ThreadAbortException is swallowed below.
            if (Session["objCUCMAutoUpgradeMgr"] == null)
            {
                Response.Redirect(@"about.aspx");
            }

            try
            {
                CodeLocation = 120;
                objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)Session["objCUCMAutoUpgradeMgr"];
                if (StartUpgrade(true, objCUCMAutoUpgradeMgr) == BRADATORReq.ReturnCodes.NoErrors)
                {
                    DestroyObject = true;
                }
                CodeLocation = 130;
                LoadUpgradeStatus(true, objCUCMAutoUpgradeMgr, false, true);
            }
            finally
            {
                // Same release rule as InitializePage: only a NoErrors upgrade finalizes the
                // manager and clears the session entry, so after a failed attempt the same object
                // stays in session for another click.
                if (DestroyObject)
                {
                    objCUCMAutoUpgradeMgr.FinalizeObject();
                    objCUCMAutoUpgradeMgr = null;
                    Session["objCUCMAutoUpgradeMgr"] = null;
                }
            }
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.ObjName, "cucmupgrade.btnUpgrade_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    #endregion

    #region SOAP Methods

    /// <summary>
    /// Refreshes GridView_Activities and the LDAP and external-source labels from the manager under
    /// the write lock. Failures are shown on the page and returned as ErrAlreadyReported.
    /// Exceptions are logged only when m_BRADATORRequestMgr exists and are not rethrown; the method
    /// then returns whatever Result held. The callers shown ignore the return value.
    /// </summary>
    protected BRADATORReq.ReturnCodes LoadUpgradeStatus(bool Lock, ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr, bool addColumns, bool isUpgraded)
    {
        BRADATORReq.ReturnCodes Result = BRADATORReq.ReturnCodes.WinSystemError;
        int CodeLocation = 101;
        try
        {
            // Lock is passed both to LockWrite and to UnlockWriteNHeartbeat. A failed lock returns
            // before the inner try, so no unlock is attempted for a lock that was never taken.
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATORReq.ReturnCodes.NoErrors)
            {
                CodeLocation = 110;
                LogEvent(BRADATORReq.LogLevels.FailuresLog, CodeLocation, m_ModuleID, this.ObjName, "cucmupgrade.LoadUpgradeStatus", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATORReq.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                CodeLocation = 110;
                PopulateAutoUpgradeGrid objAutoUpgradeRowsAdder = new PopulateAutoUpgradeGrid(ref m_BRADATORRequestMgr, true);

                Result = objAutoUpgradeRowsAdder.RefreshGrid(ref GridView_Activities, objCUCMAutoUpgradeMgr, addColumns, isUpgraded);
                if (Result != BRADATORReq.ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonError(Result, -1, string.Empty);
                    return BRADATORReq.ReturnCodes.ErrAlreadyReported;
                }

                // Any plugin state other than SubSystemStopped is shown as active.
                if (objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr.LDAPPluginStatus != BRADATOR.ServiceStateType.SubSystemStopped)
                {
                    lbl_LDAP.Text = stringconstants.TEXT_SERVERS_STATUS_ACTIVE;
                }
                else
                {
                    lbl_LDAP.Text = stringconstants.TEXT_SERVERS_STATUS_NOTCONNECTED;
                }

                if (objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr.SourceActive)
                {
                    lbl_ExtSrc.Text = stringconstants.LBL_CUCMUPGRADE_ENABLED;
                }
                else
                {
                    lbl_ExtSrc.Text = stringconstants.LBL_CUCMUPGRADE_DISABLED;
                }

            }
            finally
            {
                // Runs on the error return above and on exceptions as well, so the lock is
                // released on every path once it was taken.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(EVENT_CATEGORY_EXCEPTIONS, CodeLocation, m_ModuleID, this.GetType().Name, "cucmupgrade.LoadUpgradeStatus", ex.GetType().FullName, ex.ToString());
            }
        }
        return Result;
    }

    /// <summary>
    /// Asks the manager to run the upgrade under the write lock, then updates the UI and the
    /// persisted state. On success the button area is hidden, UpgradeState is set to -1 and saved,
    /// and the result of SaveUpgradeState becomes the return value. On a manager error the error
    /// details are shown and ErrAlreadyReported is returned. If an exception is thrown, Result
    /// keeps WinSystemError.
    /// </summary>
    protected BRADATORReq.ReturnCodes StartUpgrade(bool Lock, ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr)
    {
        BRADATORReq.ReturnCodes Result = BRADATORReq.ReturnCodes.WinSystemError;
        int CodeLocation = 101;
        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATORReq.ReturnCodes.NoErrors)
            {
                CodeLocation = 110;
                LogEvent(BRADATORReq.LogLevels.FailuresLog, CodeLocation, m_ModuleID, this.ObjName, "cucmupgrade.StartUpgrade", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATORReq.ReturnCodes.ErrAlreadyReported;
            }

            // Reset so that an exception from the manager leaves a failure code rather than the
            // NoErrors from LockWrite; the finally tests Result to decide whether to clear
            // UpgradeState.
            Result = BRADATORReq.ReturnCodes.WinSystemError;
            try
            {
                Result = objCUCMAutoUpgradeMgr.StartUpgrade();
                if (Result != BRADATORReq.ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonError(Result, objCUCMAutoUpgradeMgr.ErrorCode, objCUCMAutoUpgradeMgr.ErrorString);
                    Result = BRADATORReq.ReturnCodes.ErrAlreadyReported;
                    return Result;
                }
                // The button is switched off twice, directly and through EnableBtn, and hiding
                // fldButtons removes the button area from this response.
                btnUpgrade.Enabled = false;
                EnableBtn(ref btnUpgrade, false, string.Empty, stringconstants.IMAGE_BTN_CUCMUPGRADE, null);
                fldButtons.Visible = false;
                SetStatusTxt(stringconstants.TEXT_CUCMUPGRADE_UPGRADECOMPLETE);
            }
            finally
            {
                // Also runs after a failure: whenever UpgradeState is 1 or more, the manager's
                // CUCMVersion is copied to m_CiscoVersion and stored as an environment setting,
                // even if this attempt returned an error.
                if (objCUCMAutoUpgradeMgr.UpgradeState >= 1)
                {
                    m_CiscoVersion = objCUCMAutoUpgradeMgr.CUCMVersion;
                    m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr.SetStringEnvSetting(CommonDefs.WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES + CommonDefs.VAL_CISCO_VERSION, m_CiscoVersion);
                }
                // Only a fully successful start resets UpgradeState to -1 and saves it. If
                // SaveUpgradeState fails, its code becomes the method's result, so the caller
                // keeps the manager in session.
                if (Result == BRADATORReq.ReturnCodes.NoErrors)
                {
                    objCUCMAutoUpgradeMgr.UpgradeState = -1;
                    Result = objCUCMAutoUpgradeMgr.SaveUpgradeState();
                }
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(EVENT_CATEGORY_EXCEPTIONS, CodeLocation, m_ModuleID, this.GetType().Name, "cucmupgrade.StartUpgrade", ex.GetType().FullName, ex.ToString());
            }
        }
        return Result;
    }
    #endregion
}
