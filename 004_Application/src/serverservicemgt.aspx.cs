/*
 * Renders and handles an admin page that shows the state of two server services and lets the user
 * start or stop each one. Each request rebuilds the master-page decorations, tooltips and
 * client-side click scripts. The first load, the Refresh buttons and the four start/stop buttons
 * all follow the same pattern. They take the write lock, create a fresh ServiceMgt in
 * m_ServiceMgt, call UpdateStatus to read the statuses and repaint the labels and buttons, and
 * then clear m_ServiceMgt and release the lock in a finally block. Start and stop handlers act
 * only when the service is not already in the requested state, then refresh the display again.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

using System.Threading;


using BRADATOR;

/// <summary>
/// Page code-behind that also implements IRequiresSessionState, so ASP.NET gives it read/write
/// access to session state during the request.
/// </summary>
public class serverservicemgt : PageEx, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblError;
    protected Label lblStatus1;
    protected Label lblStatusCT;
    protected ImageButton ibtnStartServerCT;
    protected ImageButton ibtnStopServerCT;
    protected ImageButton ibtnInfoServer;
    protected Label lblStatus2;
    protected Label lblStatusLDAP;
    protected ImageButton ibtnStartServerLDAP;
    protected ImageButton ibtnStopServerLDAP;
    protected ImageButton ibtnInfoLDAP;
    protected Button btnRefresh;
    /// <summary>
    /// Holds the service manager only while a handler holds the write lock; it is created just
    /// before UpdateStatus or ServerAction and reset to null in each finally, so it is null between
    /// requests and outside those blocks.
    /// </summary>
    protected ServiceMgt m_ServiceMgt;
    /// <summary>
    /// Typed view of the request's profile, obtained by casting Context.Profile; the cast throws if
    /// the profile object is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    /// <summary>
    /// Casts the running HttpApplication to the application class generated from global.asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Runs on every request, including postbacks, because the master-page texts, client scripts
    /// and the dynamically created refresh button must be rebuilt each time; the status query
    /// happens only on the first load.
    /// </summary>
    protected override void InitializePage(object sender, EventArgs e)
    {
        //Set up the master page
        MasterPage Parent = (MasterPage)this.Master;

        const int LOC = 101;
        ReturnCodes TmpRetCode = (ReturnCodes)(-1);

        try
        {
            // The error label is hidden and cleared first, so only errors raised later in this
            // request are shown.
            lblError.Visible = false;
            lblError.Text = string.Empty;

            // FindControl returns null if the master page lacks a control with this ID; the
            // following member access would then throw and be handled by the catch at the end of
            // the method.
            HtmlAnchor thispage = Parent.FindControl("thispage") as HtmlAnchor;
            thispage.Attributes.Add("onclick", "javascript:openhelp('service')");

            Label LoggedinAgent = Parent.FindControl("lblLoggedinAgent") as Label;
            LoggedinAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            Label mainlinetitle = Parent.FindControl("lblblackbar") as Label;
            mainlinetitle.Text = stringconstants.ARCSERVERSERVICEMANAGEMENT_TITLE;
            Parent.mainTitle = mainlinetitle.Text;

            btnRefresh.Text = stringconstants.IMAGE_BTN_REFRESH;

            ibtnStartServerCT.ToolTip = stringconstants.BTN_STARTSERVER;
            ibtnStopServerCT.ToolTip = stringconstants.BTN_STOPSERVER;

            // The start script only shows an alert and returns nothing, so the postback always
            // goes ahead after it is dismissed.
            ibtnStartServerCT.Attributes.Add("OnClick", "alert('" + stringconstants.TEXT_SERVICE_START_ALERT + "');");

            string stopalertstr = stringconstants.TEXT_SERVICE_STOP_ALERT + " " + stringconstants.TEXT_CONTINUE_CONFIRMATION;
            // Returning the confirm result means choosing Cancel suppresses the postback, so
            // ibtnStopServerCT_Click runs only after the user agrees.
            ibtnStopServerCT.Attributes.Add("OnClick", "return confirm('" + stopalertstr + "');");
            ibtnStartServerLDAP.ToolTip = stringconstants.BTN_STARTSERVER;
            ibtnStopServerLDAP.ToolTip = stringconstants.BTN_STOPSERVER;

            ibtnInfoServer.ToolTip = stringconstants.TEXT_INFORMATION;
            ibtnInfoLDAP.ToolTip = stringconstants.TEXT_INFORMATION;

            //Open CT Server Info Window
            ibtnInfoServer.Attributes.Add("OnClick", "javascript:openstatwindow('attendantserverstats.aspx','" + CommonDefs.ATTENDANT_SERVER_STATS_PAGE_WINDOW_NAME + "')");
            //Open LDAP Server Info Window
            ibtnInfoLDAP.Attributes.Add("OnClick", "javascript:openstatwindow('ldappluginstats.aspx','" + CommonDefs.LDAP_PLUGIN_STATS_PAGE_WINDOW_NAME + "')");

            // This button is created in code rather than in markup, so it has to be recreated and
            // added on every request (postbacks included) for ASP.NET to raise its Click event.
            ImageButton imgBtnRefresh = new ImageButton();
            imgBtnRefresh.ImageUrl = "Images/refresh.gif";
            imgBtnRefresh.ToolTip = stringconstants.IMAGE_BTN_REFRESH;
            imgBtnRefresh.Attributes.Add("onmouseover", "this.style.background='#336666'");
            imgBtnRefresh.Attributes.Add("onmouseout", "this.style.background='silver'");
            // btnRefresh_Click takes EventArgs, and the delegate conversion accepts it because
            // ImageClickEventArgs derives from EventArgs, so both refresh buttons share one
            // handler.
            imgBtnRefresh.Click += new ImageClickEventHandler(this.btnRefresh_Click);

            // The button is placed in the master page's "graybar" table cell, not in this page's
            // own markup.
            HtmlTableCell c3 = (HtmlTableCell)Parent.FindControl("graybar");
            c3.Controls.Add(imgBtnRefresh);

            // Status is queried only on the first GET; on postbacks the labels and buttons keep
            // their view-state values until an event handler refreshes them.
            if (!Page.IsPostBack)
            {
                lblStatus1.Text = lblStatus2.Text = stringconstants.LBL_STATUS;

                // The lock is taken before m_ServiceMgt is created, so the service query runs only
                // while the lock is held; on failure the page shows a lock error and skips the
                // query entirely.
                TmpRetCode = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                if (TmpRetCode != ReturnCodes.NoErrors)
                {
                    GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.InitializePage: Lock failure", "", "");
                    
                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                    return;
                }

                try
                {
                    m_ServiceMgt = new ServiceMgt(this);

                    // Lock is false here because the lock was already taken just above; UpdateUI
                    // true makes it repaint both status rows.
                    TmpRetCode = UpdateStatus(false, true);
                    if (TmpRetCode != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                        return;
                    }
                }
                finally
                {
                    // Runs on success, on the early return and on exceptions, so the manager never
                    // outlives the locked region and the lock is always released.
                    m_ServiceMgt = null;
                    UnlockWriteNHeartbeat(true);
                }
            }
        }
        catch (Exception ex)
        {
            // Every exception from the setup above, including a missing master-page control, is
            // logged with LOC 101 and passed to HandlePageException.
            GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Returns true, so this page reports itself as usable in offline mode.
    /// </summary>
    protected override bool AllowInOffline
    {
        get { return true; }
    }

    /// <summary>
    /// Stores nothing locally; reads and writes go straight to the master page's IsOnlineLogin.
    /// </summary>
    protected override Boolean IsOnlineLogin
    {
        get { return ((MasterPage)this.Master).IsOnlineLogin; }
        set { ((MasterPage)this.Master).IsOnlineLogin = value; }
    }

    /// <summary>
    /// Shows the message in this page's error label; with addBullet the text is first passed
    /// through CommonDefs.AppendBulletBeforeStr.
    /// </summary>
    protected override void SetErrorText(String txt, bool addBullet)
    {
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }
        lblError.Text = txt;
        lblError.Visible = true;
    }

    /// <summary>
    /// Returns whatever the error label currently holds; InitializePage clears it to an empty
    /// string at the start of each request.
    /// </summary>
    protected override String GetErrorText()
    {
        return lblError.Text;
    }

    /// <summary>
    /// Handles both the markup Refresh button and the image button added to the gray bar. It
    /// repeats the first-load sequence and, if that succeeds, reports that the update is complete.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        const int LOC = 101;
        ReturnCodes TmpRetCode = (ReturnCodes)(-1);

        try 
        {
            TmpRetCode = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            if (TmpRetCode != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.btnRefresh_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                m_ServiceMgt = new ServiceMgt(this);

                TmpRetCode = UpdateStatus(false, true);
                if (TmpRetCode != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                // Reached only when UpdateStatus returned NoErrors; every failure path above has
                // already set its own status and error text.
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
            }
            finally
            {
                m_ServiceMgt = null;
                UnlockWriteNHeartbeat(true);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.btnRefresh_Click", ex.GetType().FullName, ex.ToString());            
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Starts the first server type (ServerTypeAttendant) and shows its new state. It checks the
    /// current status first, so clicking Start on a service already reported as SubSystemRunning
    /// only refreshes the display.
    /// </summary>
    protected void ibtnStartServerCT_Click(object sender, ImageClickEventArgs e)
    {
        ReturnCodes Result = (ReturnCodes)(-1);
        const int LOC = 101;
        const bool Lock = true;
        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.ibtnStartServerCT_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            try
            {
                m_ServiceMgt = new ServiceMgt(this);

                // Reads fresh statuses before deciding on the action, because the label the user
                // clicked on may be stale.
                Result = UpdateStatus(false, true);
                if( Result!=ReturnCodes.NoErrors )
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                // Example: if ArcServerServiceStatus is SubSystemStopped, the condition is true
                // and a Start is issued; if it is SubSystemRunning, the action is skipped and only
                // the second refresh runs.
                if (ServiceStateType.SubSystemRunning != m_ServiceMgt.ArcServerServiceStatus)
                {
                    Result = m_ServiceMgt.ServerAction(ServerTypes.ServerTypeAttendant, ServerControlActionType.Start, false);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                        return;
                    }

                }
                // Second refresh after the action, so the labels and button enablement reflect the
                // service's state after the start request.
                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
            }
            finally
            {
                // The lock is released before m_ServiceMgt is cleared here, the reverse of the
                // refresh handler; neither step depends on the other.
                UnlockWriteNHeartbeat(Lock);
                m_ServiceMgt = null;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, LOC, "WEB_UI", this.GetType().Name, "ServerServiceMgt.ibtnStartServerCT_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Stops the first server type, mirroring the start handler: refresh, act only if the service
    /// is not already SubSystemStopped, then refresh again. A ThreadAbortException is caught and
    /// ignored, so it is neither logged nor passed to HandlePageException; the runtime re-raises it
    /// at the end of that catch block.
    /// </summary>
    protected void ibtnStopServerCT_Click(object sender, ImageClickEventArgs e)
    {
        ReturnCodes Result = (ReturnCodes)(-1);
        // LOC is a variable here rather than a constant so it can be changed below. An exception
        // logged by the outer catch then records whether the failure came before or after the stop
        // call.
        int LOC = 101;
        const bool Lock = true;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.ibtnStopServerCT_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                m_ServiceMgt = new ServiceMgt(this);

                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                if (ServiceStateType.SubSystemStopped != m_ServiceMgt.ArcServerServiceStatus)
                {
                    // From here on, any exception is logged with LOC 110 instead of 101, marking
                    // it as raised during or after ServerAction.
                    LOC = 110;
                    Result = m_ServiceMgt.ServerAction(ServerTypes.ServerTypeAttendant, ServerControlActionType.Stop, false);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                        return;
                    }
                }
                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);

            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
                m_ServiceMgt = null;
            }
        }
        catch (ThreadAbortException)
        {
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, LOC, "WEB_UI", this.GetType().Name, "ServerServiceMgt.ibtnStopServerCT_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Starts the LDAP plugin server type using the same refresh, conditional action and refresh
    /// sequence as the first start handler, but it tests ArcLDAPServerServiceStatus instead.
    /// </summary>
    protected void ibtnStartServerLDAP_Click(object sender, ImageClickEventArgs e)
    {
        ReturnCodes Result = (ReturnCodes)(-1);
        const int LOC = 101;
        const bool Lock = true;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.ibtnStartServerLDAP_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);

                return;
            }

            try
            {
                m_ServiceMgt = new ServiceMgt(this);

                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                // The Start is sent only when the LDAP service is not reported as
                // SubSystemRunning; any other state, including an unrecognized one, triggers it.
                if (ServiceStateType.SubSystemRunning != m_ServiceMgt.ArcLDAPServerServiceStatus)
                {
                    Result = m_ServiceMgt.ServerAction(ServerTypes.ServerTypeLDAPPlugin, ServerControlActionType.Start, false);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                        return;
                    }
                }

                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
                m_ServiceMgt = null;
            }        
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, LOC, "WEB_UI", this.GetType().Name, "ServerServiceMgt.ibtnStartServerLDAP_Click", ex.GetType().FullName, ex.ToString());            
            HandlePageException(ex, false);
        }        
    }

    /// <summary>
    /// Stops the LDAP plugin server type. The LOC switch to 110 before ServerAction matches
    /// ibtnStopServerCT_Click, but this handler has no separate ThreadAbortException catch.
    /// </summary>
    protected void ibtnStopServerLDAP_Click(object sender, ImageClickEventArgs e)
    {
        ReturnCodes Result = (ReturnCodes)(-1);
        int LOC = 101;
        const bool Lock = true;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.ibtnStopServerLDAP_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                m_ServiceMgt = new ServiceMgt(this);

                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                // Skipped when the LDAP service is already SubSystemStopped, so a second click on
                // Stop only refreshes the display.
                if (ServiceStateType.SubSystemStopped != m_ServiceMgt.ArcLDAPServerServiceStatus)
                {
                    LOC = 110;
                    Result = m_ServiceMgt.ServerAction(ServerTypes.ServerTypeLDAPPlugin, ServerControlActionType.Stop, false);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                        return;
                    }
                }
                Result = UpdateStatus(false, true);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SCM_ERROR);
                    return;
                }
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
                m_ServiceMgt = null;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, LOC, "WEB_UI", this.GetType().Name, "ServerServiceMgt.ibtnStopServerLDAP_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }        
    }

    /// <summary>
    /// Queries both services through m_ServiceMgt and, when UpdateUI is true, sets each status
    /// label and the enabled state and image of its three buttons. Precondition: m_ServiceMgt must
    /// already be set, otherwise the call below throws and is handled by the catch. The Lock
    /// argument is passed straight to LockWrite and UnlockWriteNHeartbeat; every caller here passes
    /// false because it already holds the lock taken with true.
    /// </summary>
    private ReturnCodes UpdateStatus(bool Lock, bool UpdateUI)
    {
        const int LOC=101;
		ReturnCodes Result = (ReturnCodes)(-1);

        try
        {
            // If this fails, the method logs it and returns that code before touching m_ServiceMgt
            // or the controls.
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, LOC, m_ModuleID, this.GetType().Name, "ServerServiceMgt.UpdateStatus: Lock failure", "", "");
                return Result;
            }
            try
            {
                // When no agent is logged in, Result still holds the NoErrors value from
                // LockWrite. The method then succeeds without changing any label, so callers go on
                // to report completion.
                if (false == m_BRADATORRequestMgr.IsLoggedIn)
                {
                    //Do not update statuses if we are not logged in as an agent
                }
                else
                {

                    // Fills ArcServerServiceStatus, ArcServerStatus and the LDAP equivalents that
                    // the branches below read; a failure returns its code and leaves the controls
                    // untouched.
                    Result = m_ServiceMgt.UpdateStatuses(false, false);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        return Result;
                    }

                    if (true == UpdateUI)
                    {
                        // The branches are tested in order, so a stopped service overrides any
                        // ArcServerStatus value. Only start is enabled, and info is disabled along
                        // with stop.
                        if (ServiceStateType.SubSystemStopped == m_ServiceMgt.ArcServerServiceStatus)
                        {
                            lblStatusCT.Text = stringconstants.TEXT_SERVERS_STATUS_NOTCONNECTED;

                            ibtnStartServerCT.Enabled = true;
                            ibtnStartServerCT.ImageUrl = "Images/strtsrvr.gif";

                            ibtnStopServerCT.Enabled = false;
                            ibtnStopServerCT.ImageUrl = "Images/stopserverdisable.gif";

                            ibtnInfoServer.Enabled = false;
                            ibtnInfoServer.ImageUrl = "Images/infoDisable.gif";
                        }
                        else if (4 == m_ServiceMgt.ArcServerStatus && ServiceStateType.SubSystemRunning == m_ServiceMgt.ArcServerServiceStatus)
                        {
                            // Status 4 counts only while the service is SubSystemRunning. Example:
                            // the service is in some state other than running or stopped and
                            // ArcServerStatus is 4; this test fails, 4 matches none of the checks
                            // below, and the row falls through to unknown.
                            lblStatusCT.Text = stringconstants.TEXT_CTSERVER_STATUS_STOPPED;
                        
                            ibtnStartServerCT.Enabled = false;
                            ibtnStartServerCT.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerCT.Enabled = true;
                            ibtnStopServerCT.ImageUrl = "Images/stpsrvr.gif";

                            ibtnInfoServer.Enabled = false;
                            ibtnInfoServer.ImageUrl = "Images/infoDisable.gif";
                        }
                        else if (1 == m_ServiceMgt.ArcServerStatus)
                        {
                            // Status 1 and status 2 enable the same buttons (stop and info on,
                            // start off) and differ only in the label text.
                            lblStatusCT.Text = stringconstants.TEXT_CTSERVER_STATUS_INITIALIZING;

                            ibtnStartServerCT.Enabled = false;
                            ibtnStartServerCT.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerCT.Enabled = true;
                            ibtnStopServerCT.ImageUrl = "Images/stpsrvr.gif";

                            ibtnInfoServer.Enabled = true;
                            ibtnInfoServer.ImageUrl = "Images/info.gif";
                        }
                        else if (2 == m_ServiceMgt.ArcServerStatus)
                        {
                            lblStatusCT.Text = stringconstants.TEXT_SERVERS_STATUS_ACTIVE;

                            ibtnStartServerCT.Enabled = false;
                            ibtnStartServerCT.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerCT.Enabled = true;
                            ibtnStopServerCT.ImageUrl = "Images/stpsrvr.gif";

                            ibtnInfoServer.Enabled = true;
                            ibtnInfoServer.ImageUrl = "Images/info.gif";
                        }
                        else if (3 == m_ServiceMgt.ArcServerStatus)
                        {
                            // Status 3 enables start only, the same button layout as the
                            // stopped-service branch but with a different label.
                            lblStatusCT.Text = stringconstants.TEXT_CTSERVER_STATUS_INACTIVE;

                            ibtnStartServerCT.Enabled = true;
                            ibtnStartServerCT.ImageUrl = "Images/strtsrvr.gif";

                            ibtnStopServerCT.Enabled = false;
                            ibtnStopServerCT.ImageUrl = "Images/stopserverdisable.gif";

                            ibtnInfoServer.Enabled = false;
                            ibtnInfoServer.ImageUrl = "Images/infoDisable.gif";                        
                        }
                        else
                        {
                            // Any value not matched above disables all three buttons, so the user
                            // can still use Refresh but cannot send an action from an unrecognized
                            // state.
                            lblStatusCT.Text = stringconstants.TEXT_SERVERS_STATUS_UNKNOWN;

                            ibtnStartServerCT.Enabled = false;
                            ibtnStartServerCT.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerCT.Enabled = false;
                            ibtnStopServerCT.ImageUrl = "Images/stopserverdisable.gif";

                            ibtnInfoServer.Enabled = false;
                            ibtnInfoServer.ImageUrl = "Images/infoDisable.gif";
                        }
                    }

                    // The LDAP row is evaluated on its own, so its buttons can differ from the
                    // first row's in the same response.
                    if (true == UpdateUI)
                    {
                        // A stopped LDAP service overrides its ArcLDAPServerStatus value, leaving
                        // only start enabled.
                        if (ServiceStateType.SubSystemStopped == m_ServiceMgt.ArcLDAPServerServiceStatus)
                        {
                            lblStatusLDAP.Text = stringconstants.TEXT_SERVERS_STATUS_NOTCONNECTED;

                            ibtnStartServerLDAP.Enabled = true;
                            ibtnStartServerLDAP.ImageUrl = "Images/strtsrvr.gif";

                            ibtnStopServerLDAP.Enabled = false;
                            ibtnStopServerLDAP.ImageUrl = "Images/stopserverdisable.gif";

                            ibtnInfoLDAP.Enabled = false;
                            ibtnInfoLDAP.ImageUrl = "Images/infoDisable.gif";
                        }
                        else if (4 == m_ServiceMgt.ArcLDAPServerStatus && ServiceStateType.SubSystemRunning == m_ServiceMgt.ArcLDAPServerServiceStatus)
                        {
                            // The LDAP row has a single working state: status 4 with a running
                            // service shows the active label and enables stop and info.
                            lblStatusLDAP.Text = stringconstants.TEXT_SERVERS_STATUS_ACTIVE;

                            ibtnStartServerLDAP.Enabled = false;
                            ibtnStartServerLDAP.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerLDAP.Enabled = true;
                            ibtnStopServerLDAP.ImageUrl = "Images/stpsrvr.gif";

                            ibtnInfoLDAP.Enabled = true;
                            ibtnInfoLDAP.ImageUrl = "Images/info.gif";
                        }
                        else
                        {
                            // Every other combination, such as a running service with
                            // ArcLDAPServerStatus 1, 2 or 3, shows unknown with all LDAP buttons
                            // disabled.
                            lblStatusLDAP.Text = stringconstants.TEXT_SERVERS_STATUS_UNKNOWN;

                            ibtnStartServerLDAP.Enabled = false;
                            ibtnStartServerLDAP.ImageUrl = "Images/startserverdisable.gif";

                            ibtnStopServerLDAP.Enabled = false;
                            ibtnStopServerLDAP.ImageUrl = "Images/stopserverdisable.gif";

                            ibtnInfoLDAP.Enabled = false;
                            ibtnInfoLDAP.ImageUrl = "Images/infoDisable.gif";
                        }
                    }
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            // On an exception the method both reports it through HandlePageException and returns
            // ErrExceptions. Each caller then treats that as a failure and sets its own status and
            // error text.
            GlobalLogException(10210, LOC, "WEB_UI", this.GetType().Name, "ServerServiceMgt.UpdateStatus", ex.GetType().FullName, ex.ToString());
            Result = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
		// Reaches here with the LockWrite or UpdateStatuses result on normal paths, or
		// ErrExceptions after the catch.
		return Result;
    }
}
