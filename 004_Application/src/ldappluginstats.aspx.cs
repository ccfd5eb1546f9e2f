/*
 * Shows LDAP plugin statistics in a popup window: the connection state of the primary server and
 * of the config and log databases, plus two progress bars for active sources and active synch
 * sources. InitializePage first fills the controls with "not connected" and zero defaults. It then
 * calls GetLDAPServerStats, which overwrites those defaults from the first item of a statistics
 * request, and finally hides the master page chrome and wires the close and refresh buttons.
 * OnPreRender makes the browser reload the page every five seconds, and errors are logged and
 * passed to HandlePageException rather than shown in a status bar.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BRADATOR;
using System.Timers;
using System.Drawing;

public class ldappluginstats : PageEx,IRequiresSessionState
{
	protected HtmlTableCell one;
	protected HtmlTableCell maxval1;
	protected HtmlTableCell maxval2;
	protected Progressbar pbarActiveSources;
	protected Progressbar pbarActiveSynchs;
	protected HtmlTableCell currsources;
	protected HtmlTableCell currsynchs;
	protected Label lblPrimaryServer;
	protected Label lblConfigDB;
	protected Label lblLogDB;
	protected HtmlInputButton btnRefresh;
	protected HtmlInputButton btnClose;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }


	protected override void OnPreRender(EventArgs e)
	{
        // The Refresh header value "5; url" reloads this page after 5 seconds. It passes the stats
        // window name as pageName so the reloaded page keeps the same window identity.
        Response.AppendHeader("Refresh", "5; ldappluginstats.aspx?pageName=" + CommonDefs.LDAP_PLUGIN_STATS_PAGE_WINDOW_NAME);
		base.OnPreRender(e);
	}

	protected override void InitializePage(Object sender, EventArgs e)
	{
		try
		{
			// These defaults stay on screen whenever GetLDAPServerStats returns early (lock
			// failure, not logged in, request error), because that method writes to the controls
			// only on full success.
			pbarActiveSources.Value = 0;
			pbarActiveSources.MaxValue = 100;
			pbarActiveSources.Blocks = 25;
			pbarActiveSources.BGColor = Color.Gray;
			pbarActiveSources.FillColor = Color.LawnGreen;

			pbarActiveSynchs.Value = 0;
			pbarActiveSynchs.MaxValue = 100;
			pbarActiveSynchs.Blocks = 25;
			pbarActiveSynchs.BGColor = Color.Gray;
			pbarActiveSynchs.FillColor = Color.LawnGreen;

			currsources.InnerHtml = "0";
			currsynchs.InnerHtml = "0";

			lblPrimaryServer.Text = stringconstants.LBL_NOTCONNECTED;
			lblConfigDB.Text = stringconstants.LBL_NOTCONNECTED;
			lblLogDB.Text = stringconstants.LBL_NOTCONNECTED;

			// Passing true forwards the flag to both LockWrite and UnlockWriteNHeartbeat.
			GetLDAPServerStats(true);

			btnClose.Value = stringconstants.BTN_CLOSE;
			btnRefresh.Value = stringconstants.IMAGE_BTN_REFRESH;

			MasterPage master = (MasterPage)(Master);
			master.mainTitle = stringconstants.MENU_ARCLDAPSERVER;

			HtmlTableCell menubar = (HtmlTableCell)master.FindControl("menubar");
			menubar.Visible = false;

			HtmlTableRow greenbar = (HtmlTableRow)master.FindControl("greenbar");
			greenbar.Visible = false;

			HtmlTableRow grayrow = (HtmlTableRow)master.FindControl("grayrow");
			grayrow.Style.Add(HtmlTextWriterStyle.Height, "1px");

			Label lblblackbar = master.FindControl("lblblackbar") as Label;
			lblblackbar.Text = stringconstants.MENU_ARCLDAPSERVER;

			btnClose.Attributes.Add("OnClick", "window.close()");
			btnRefresh.Attributes.Add("OnClick", "window.location.reload()");

			// This repeats what GetLDAPServerStats already wrote on success. When it returned
			// early, it shows the defaults 100 and 0 instead.
			maxval1.InnerHtml = pbarActiveSources.MaxValue.ToString();
			maxval2.InnerHtml = pbarActiveSynchs.MaxValue.ToString();
			currsources.InnerHtml = pbarActiveSources.Value.ToString();
			currsynchs.InnerHtml = pbarActiveSynchs.Value.ToString();
		}
		catch (Exception ex)
		{
			GlobalLogException(10200, 0, "WEB_UI", GetType().Name, "AttendantServerStats.GetAttendantserverStats", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
		
		
	}

	protected override bool AllowInOffline
	{
		get
		{
			return true;
		}
	}

	protected override bool IsOnlineLogin
	{
		get { return ((MasterPage)Master).IsOnlineLogin; }
		set { ((MasterPage)Master).IsOnlineLogin = value; }
	}

	/// <summary>
	/// Database access and connection failures map to one generic server connection message with
	/// details hidden. Every other code goes to the base class.
	/// </summary>
	protected override string GetCommonErrorString(ReturnCodes Error, out bool HideDetails)
	{
		HideDetails = false;
		switch(Error)
		{
			case ReturnCodes.ArcSQLCannotAccessDB:
			case ReturnCodes.ArcSQLCannotConnect:
			{
				HideDetails = true;
				return stringconstants.TEXT_SERVER_CONN_ERROR;
			}
			default:
			{
				return base.GetCommonErrorString(Error, out HideDetails);
			}
		}
	}

	protected override void SetErrorText(string txt, bool addBullet)
	{
		//do nothing, no status bar on page
	}

	protected override string GetErrorText()
	{
		return String.Empty;
	}

	/// <summary>
	/// Returns NoErrors for this page, while GetStatsPageWindowName supplies the same window name
	/// used in the Refresh header.
	/// </summary>
	protected override ReturnCodes IsStatsPage()
	{
		return ReturnCodes.NoErrors;
	}

	protected override string GetStatsPageWindowName()
	{
		return CommonDefs.LDAP_PLUGIN_STATS_PAGE_WINDOW_NAME;
	}

	private void GetLDAPServerStats(bool Lock)
	{
		// moduleLocation is passed to GlobalLogException so a logged failure shows how far the
		// method got: 101 before the request is built, 110 once it has been built.
		int moduleLocation = 101;
		ReturnCodes result = CommonDefs.S_FALSE;

		ArcLDAPServerStatisticsRequestClass req_LDAPServerStats = null;
		ServiceMgt mngService = null;
		try
		{
			// If the lock is not obtained, the failure is logged and reported and the method
			// returns, so the unlock in the inner finally never runs for a lock that was not
			// taken.
			result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if ( result != CommonDefs.S_OK )
			{
				GlobalLogException(10200, moduleLocation,
                    m_ModuleID, GetType().Name, "LDAPpluginStats.GetLDAPServerStats: Lock failure", "", "");
				SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
				return;
			}

			// The inner finally runs UnlockWriteNHeartbeat on every path after a successful lock,
			// including the early returns and any exception. The outer catch then logs the
			// exception.
			try
			{
				// When not logged in, no control is touched and the defaults from InitializePage
				// remain.
				if (m_BRADATORRequestMgr.IsLoggedIn )
				{
					mngService = new ServiceMgt(this);
					// The LDAP plugin status update must return S_OK before the statistics request
					// is sent; otherwise the common manager error text is set and nothing is
					// displayed.
					result = mngService.UpdateStatus(ServerTypes.ServerTypeLDAPPlugin, true, false);
					if(result != CommonDefs.S_OK)
					{
						SetStatusTxtCommonMgrErrors();
						return;
					}

					req_LDAPServerStats = new ArcLDAPServerStatisticsRequestClass();

					req_LDAPServerStats.ServerType = ServerTypes.ServerTypeLDAPPlugin;
					req_LDAPServerStats.RequestType = RequestTypes.ReqTypeLDAPServerStatistics;
					req_LDAPServerStats.RequestSubType =   RequestSubTypes.ReqSTypeLDAPServerStatistics;
					moduleLocation = 110;

					result = m_BRADATORRequestMgr.ExecuteRequest(req_LDAPServerStats);
					if(result != CommonDefs.S_OK)
					{
						SetStatusTxtCommonMgrErrors();
						return;
					}

					// Reset then Next moves to the first result item, and only that item is read
					// below.
					req_LDAPServerStats.Reset();
					req_LDAPServerStats.Next();

					// A state not matched by any branch leaves the label at its previous text, the
					// "not connected" default.
					if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).PrimaryMSIState == CTStateType.ActiveCTState)
					{
						lblPrimaryServer.Text = stringconstants.LBL_CONNECTED;
					}
					else if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).PrimaryMSIState == CTStateType.NotAvailableCTState)
					{
						lblPrimaryServer.Text = stringconstants.LBL_NOTAVAILABLE;
					}
					else if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).PrimaryMSIState == CTStateType.NotConfiguredCTState)
					{
						lblPrimaryServer.Text = stringconstants.LBL_NOTCONNECTED;
					}
					else if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).PrimaryMSIState == CTStateType.InitializingCTState)
					{
						lblPrimaryServer.Text = stringconstants.LBL_INITIALIZING;
					}
					else if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).PrimaryMSIState == CTStateType.StandByCTState)
					{
						lblPrimaryServer.Text = stringconstants.LBL_STANDBY;
					}

					// A false database status is shown as standby, not as not connected.
					if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).DynamicDBStatus)
					{
						lblLogDB.Text = stringconstants.LBL_CONNECTED;
					}
					else
					{
						lblLogDB.Text = stringconstants.LBL_STANDBY;
					}

					if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).StaticDBStatus)
					{
						lblConfigDB.Text = stringconstants.LBL_CONNECTED;
					}
					else
					{
						lblConfigDB.Text = stringconstants.LBL_STANDBY;
					}

					// MaxValue is rounded up to the next multiple of 100, with 100 used for zero
					// or negative counts. For example, 250 gives ceil(2.5)=3, so 300; 100 gives
					// 100; 0 gives 100.
					pbarActiveSources.Value = (int)((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSources;
					if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSources<=0)
						pbarActiveSources.MaxValue = 100;
					else
						pbarActiveSources.MaxValue = (int)Math.Ceiling((((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSources)/100.0)*100;
				
					pbarActiveSynchs.Value = (int)((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSynchSources;
					if(((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSynchSources<=0)
						pbarActiveSynchs.MaxValue = 100;
					else
						pbarActiveSynchs.MaxValue = (int)Math.Ceiling((((IArcLDAPServerStatistics)req_LDAPServerStats.RequestItem).ActiveSynchSources)/100.0)*100;

					maxval1.InnerHtml = pbarActiveSources.MaxValue.ToString();
					maxval2.InnerHtml = pbarActiveSynchs.MaxValue.ToString();

					currsources.InnerHtml = pbarActiveSources.Value.ToString();
					currsynchs.InnerHtml = pbarActiveSynchs.Value.ToString();

				}
			}
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch (Exception ex)
		{
			GlobalLogException(10200, moduleLocation, "WEB_UI", GetType().Name, "LDAPpluginStats.GetLDAPServerStats", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
		finally
		{
			// Dropping both references happens whether the method succeeded, returned early or
			// caught an exception.
			mngService = null;
			req_LDAPServerStats = null;
		}
	}
}
