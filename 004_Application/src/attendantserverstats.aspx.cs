/*
 * Renders a statistics popup for the attendant server that reloads itself every five seconds. On
 * each request, InitializePage resets the progress bars, link labels and counters to zero and not
 * connected. GetAttendantServerStats then, under the write lock and only when logged in, updates
 * the service status, requests the server statistics, and fills four connection labels and the
 * calls and users bars. The page then restyles the master page as a popup, with hidden menu and
 * green bars, a shortened gray row, a title, and client-side close and reload buttons. Server
 * login and connection errors are both reduced to one connection error message with details
 * hidden.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Data.Odbc;

using BRADATOR;

public class attendantserverstats : PageEx, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlTableCell one;
    protected System.Web.UI.HtmlControls.HtmlTableCell maxval1;
    protected System.Web.UI.HtmlControls.HtmlTableCell maxval2;
    /// <summary>
    /// Progressbar controls: Value holds the current count and MaxValue the scale, which
    /// GetAttendantServerStats rounds up.
    /// </summary>
    protected Progressbar pbarActiveCalls;
    protected Progressbar pbarActiveUsers;
 
    protected System.Web.UI.HtmlControls.HtmlTableCell currcalls;
    protected System.Web.UI.HtmlControls.HtmlTableCell currusers;
    protected System.Web.UI.WebControls.Label lblCallManagerLink;
    protected System.Web.UI.WebControls.Label lblConfigDB;
    protected System.Web.UI.WebControls.Label lblLogDB;
    protected System.Web.UI.WebControls.Label lblNetwork;
    protected System.Web.UI.HtmlControls.HtmlInputButton btnRefresh;
    protected System.Web.UI.HtmlControls.HtmlInputButton btnClose;

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(Context.Profile)); }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }

    protected override void OnPreRender(EventArgs e)
    {
        // The Refresh header makes the browser reload after 5 seconds, passing the stats window
        // name as pageName; because it is added in OnPreRender, it goes out on every response,
        // postbacks included.
        this.Response.AppendHeader("Refresh", "5; attendantserverstats.aspx?pageName=" + CommonDefs.ATTENDANT_SERVER_STATS_PAGE_WINDOW_NAME);
        base.OnPreRender(e);
    }

    protected override void InitializePage(object sender, EventArgs e)
    {
        MasterPage mp = null;
        try
        {
            // Defaults are set on every request before the lookup, so a failed or skipped lookup
            // leaves empty bars on a scale of 100 and not-connected labels.
            pbarActiveCalls.Value = 0;
            pbarActiveCalls.MaxValue = 100;
            pbarActiveCalls.Blocks = 25;
            pbarActiveCalls.BGColor = System.Drawing.Color.Gray;
            pbarActiveCalls.FillColor = System.Drawing.Color.LawnGreen;

            
            pbarActiveUsers.Value = 0;
            pbarActiveUsers.MaxValue = 100;
            pbarActiveUsers.Blocks = 25;
            pbarActiveUsers.BGColor = System.Drawing.Color.Gray;
            pbarActiveUsers.FillColor = System.Drawing.Color.LawnGreen;

            lblCallManagerLink.Text = stringconstants.LBL_NOTCONNECTED;
            lblConfigDB.Text = stringconstants.LBL_NOTCONNECTED;
            lblLogDB.Text = stringconstants.LBL_NOTCONNECTED;
            lblNetwork.Text = stringconstants.LBL_NOTCONNECTED;

            currcalls.InnerHtml = "0";
            currusers.InnerHtml = "0";


            // GetAttendantServerStats catches and logs its own exceptions rather than passing them
            // here, so the master page setup below still runs after a failed lookup.
            GetAttendantServerStats(true);

            btnRefresh.Value = stringconstants.IMAGE_BTN_REFRESH;
            btnClose.Value = stringconstants.BTN_CLOSE;

            mp = (MasterPage)(this.Master);
            mp.mainTitle = stringconstants.MENU_ARCSERVER;

            // Hides the master's navigation parts to fit a popup window; a missing control makes
            // the cast or property access throw into the catch below.
            HtmlTableCell menubar = (HtmlTableCell)(mp.FindControl("menubar"));
            menubar.Visible = false;

            HtmlTableRow greenbar = (HtmlTableRow)(mp.FindControl("greenbar"));
            greenbar.Visible = false;

            HtmlTableRow grayrow = (HtmlTableRow)(mp.FindControl("grayrow"));
            grayrow.Height = "10px";

            Label title = mp.FindControl("lblblackbar") as Label;
            title.Text = stringconstants.MENU_ARCSERVER;

            // Both buttons act only on the client: Close shuts the window, and Refresh reloads it,
            // which repeats the whole lookup on the server.
            btnClose.Attributes.Add("OnClick", "window.close()");
            btnRefresh.Attributes.Add("OnClick", "window.location.reload()");

        } // try
        catch (Exception err)
        {
            // Logs with line marker 0 and the module string WEB_UI rather than m_ModuleID.
            GlobalLogException(10200, 0, "WEB_UI", this.GetType().Name, "AttendantServerStats.InitializePage", err.GetType().FullName, err.ToString());
            HandlePageException(err, false);
        }
    }
        
    protected override bool AllowInOffline
    {
        get { return true;}
    }

    protected override bool IsOnlineLogin
    {
        get
        {
            return ((MasterPage)this.Master).IsOnlineLogin;

        }
        set
        {
            ((MasterPage)this.Master).IsOnlineLogin = value;
        }
    }

    /// <summary>
    /// Login and connection failures both return TEXT_SERVER_CONN_ERROR with HideDetails set to
    /// true; every other code falls through to the base mapping, which assigns HideDetails itself.
    /// </summary>
    protected override string GetCommonErrorString(BRADATOR.ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
	    switch(Error)
	    {
            
		    case BRADATOR.ReturnCodes.ErrServerLogin:
				HideDetails = true;
                return stringconstants.TEXT_SERVER_CONN_ERROR;

		    case BRADATOR.ReturnCodes.ErrServerConnection:
				HideDetails = true;
			    return stringconstants.TEXT_SERVER_CONN_ERROR;
			    
	    }

	    return base.GetCommonErrorString(Error, out HideDetails);
    }


    /// <summary>
    /// Empty override: error text passed in by the base class is dropped, and GetErrorText returns
    /// an empty string.
    /// </summary>
    protected override void SetErrorText(string txt, bool addBullet)
    {
    }

    protected override string GetErrorText()
    {
        return string.Empty;
    }

    /// <summary>
    /// Returns NoErrors to the base class's stats-page check; GetStatsPageWindowName supplies the
    /// same window name used in the Refresh URL.
    /// </summary>
    protected override BRADATOR.ReturnCodes IsStatsPage()
    {
        return ReturnCodes.NoErrors;
    }

    protected override string GetStatsPageWindowName()
    {
        return CommonDefs.ATTENDANT_SERVER_STATS_PAGE_WINDOW_NAME;
    }

    //**********************************************************************
    //
    // Function:	GetAttendantServerStats
    //
    // Arguments:	Lock
    //  
    // Description:	This function gets the attendant server stats.
    //
    // Returns:		None
    //
    //**********************************************************************
    private void    GetAttendantServerStats(bool Lock)
    {
        // 101 covers the lock and service-status steps, and it becomes 110 just before the
        // statistics request.
        int				    locLineNumber = 101;

        ReturnCodes				error = ReturnCodes.WinSystemError;

        ArcServerStatisticsRequestClass	    ReqArcSvrStats = null;
        ServiceMgt svcMgt = null;

        try
        {
            // On lock failure the method returns before the inner try, so no unlock is attempted
            // for a lock that was never taken.
            error = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if(error != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, locLineNumber, m_ModuleID, this.GetType().Name, "AttendantServerStats.GetAttendantserverStats: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                // When not logged in, nothing is queried and the defaults from InitializePage stay
                // on the page.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    svcMgt = new ServiceMgt(this);
                    // The service status is updated before the statistics request. On failure, the
                    // common manager error status is set and the method returns; the inner finally
                    // still unlocks.
                    error = svcMgt.UpdateStatus(ServerTypes.ServerTypeAttendant, true, false);
                    if (error != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return;
                    }
                    ReqArcSvrStats = new ArcServerStatisticsRequestClass();
                    ReqArcSvrStats.ServerType = ServerTypes.ServerTypeAttendant;
                    ReqArcSvrStats.RequestType = RequestTypes.ReqTypeServerStatistics;
                    ReqArcSvrStats.RequestSubType = RequestSubTypes.ReqSTypeServerStatistics;
                    locLineNumber = 110;
                    error = m_BRADATORRequestMgr.ExecuteRequest(ReqArcSvrStats);
                    if (error != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return;
                    }
                    // The return codes of Reset and Next are not kept; RequestItem is then read as
                    // the first record.
                    ReqArcSvrStats.Reset();
                    ReqArcSvrStats.Next();

                    // Each IArcServerStatistics flag sets one label: CTIDriverActive the link
                    // label, DynamicDBActive the log DB, StaticDBActive the config DB, and
                    // CommsActive the network.
                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).CTIDriverActive)
                    {
                        lblCallManagerLink.Text = stringconstants.LBL_CONNECTED;
                    }
                    else
                    {
                        lblCallManagerLink.Text = stringconstants.LBL_NOTCONNECTED;
                    }

                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).DynamicDBActive)
                    {
                        lblLogDB.Text = stringconstants.LBL_CONNECTED;
                    }
                    else
                    {
                        lblLogDB.Text = stringconstants.LBL_NOTCONNECTED;
                    }

                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).StaticDBActive)
                    {
                        lblConfigDB.Text = stringconstants.LBL_CONNECTED;
                    }
                    else
                    {
                        lblConfigDB.Text = stringconstants.LBL_NOTCONNECTED;
                    }

                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).CommsActive)
                    {
                        lblNetwork.Text = stringconstants.LBL_CONNECTED;
                    }
                    else
                    {
                        lblNetwork.Text = stringconstants.LBL_NOTCONNECTED;
                    }

                    // The scale rounds the count up to the next multiple of 100. For example, 250
                    // calls gives Ceiling(2.5) = 3, so MaxValue is 300; exactly 100 stays 100;
                    // zero or below keeps 100. Dividing by 100.0 makes the division floating
                    // point, so Ceiling sees the fraction.
                    pbarActiveCalls.Value = ((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).DRTDActiveCalls;
                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).DRTDActiveCalls <= 0)
                    {
                        pbarActiveCalls.MaxValue = 100;
                    }
                    else
                    {
                        pbarActiveCalls.MaxValue = (int)(Math.Ceiling(((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).DRTDActiveCalls / 100.0) * 100);
                    }

                    // Same rounding for active console users; for example, 7 users gives a scale
                    // of 100 and 101 users a scale of 200.
                    pbarActiveUsers.Value = ((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).ActiveConsoleUsers;
                    if (((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).ActiveConsoleUsers <= 0)
                    {
                        pbarActiveUsers.MaxValue = 100;
                    }
                    else
                    {
                        pbarActiveUsers.MaxValue = (int)(Math.Ceiling(((BRADATOR.IArcServerStatistics)(ReqArcSvrStats.RequestItem)).ActiveConsoleUsers / 100.0) * 100);
                    }


                    // The text cells echo the final scales and counts after rounding, so they
                    // match what the bars show.
                    maxval1.InnerHtml = pbarActiveCalls.MaxValue.ToString();
                    maxval2.InnerHtml = pbarActiveUsers.MaxValue.ToString();
                    currcalls.InnerHtml = pbarActiveCalls.Value.ToString();
                    currusers.InnerHtml = pbarActiveUsers.Value.ToString();




                } // logged in
            } // try
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        } // try
        catch(Exception err)
        {
                // Logs with the module string WEB_UI and the last line marker reached, then hands
                // the exception to HandlePageException.
                GlobalLogException(10200, locLineNumber, "WEB_UI", this.GetType().Name, "AttendantServerStats.GetAttendantserverStats", err.GetType().FullName, err.ToString());
                HandlePageException(err, false);
        }
        finally
        {
            // Clears both references on every exit path, including the early returns.
            svcMgt = null;
            ReqArcSvrStats = null;
        }
    }





} // class
