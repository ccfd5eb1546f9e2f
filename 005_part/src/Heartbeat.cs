// heartbeat.aspx.cs
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using BRADATOR;

/// <summary>
/// Answers posted requests from the client that keep a logged-in session alive or end it. The "act"
/// form field picks the branch. "heartbeat" records activity and returns an XML element naming
/// online or offline mode. "abandon" finalizes the session. "StatusChanged" and "unload" record
/// activity, and anything else redirects. Work on the request manager runs under its write lock,
/// which a finally block releases.
/// </summary>
public class Heartbeat : PageEx, System.Web.SessionState.IRequiresSessionState
{
	protected override void InitializePage(object sender, System.EventArgs e)
	{
		// Progress marker passed to every log call so an exception can be placed; it is updated
		// before each step.
		int line = 101;
		BRADATOR.ReturnCodes retcode = BRADATOR.ReturnCodes.WinSystemError;
		bool redirect = false;
		string action = string.Empty;
		string sessValue = string.Empty;
		string referrer = string.Empty;
		string login = null;
		
		try
		{
			// Both values come from the posted form; Get returns null when a field is absent, so
			// action may be null here.
			action = Request.Form.Get("act");
			sessValue = Request.Form.Get("sess");
			line = 110;
			
			// referrer is only written to the debug log below; it stays empty when the request has
			// no Referer header.
			if ((Request.UrlReferrer != null) && (!string.IsNullOrEmpty(Request.UrlReferrer.AbsoluteUri)))
			{
				referrer = Request.UrlReferrer.AbsoluteUri;
			}
			
			line = 120;
			
			LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "act: " + action + ", sess: " + sessValue + ", referrer: " + referrer);

			// Default redirect target; it is replaced below by the page stored from an earlier
			// heartbeat, if any.
			login = "login.aspx";
			
			if (null == m_BRADATORRequestMgr)
			{
				line = 130;
				LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Null request mgr. Redirect to login page.");
				// Response.Redirect ends the response by throwing ThreadAbortException, so control
				// never reaches the lock call with a null manager; the matching catch below
				// swallows that exception.
				Response.Redirect(login);
			}
			else if (m_BRADATORRequestMgr.Finalizing == 1)
			{
				// A session already marked as finalizing by an earlier "abandon" request goes to
				// the login page instead of being kept alive.
				line = 140;
				LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Redirect to login page. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());	
				Response.Redirect(login);
			}
			
			line = 150;
			// If the lock cannot be taken within CommonDefs.LOCK_TIMEOUT, the request returns an
			// empty response and leaves the manager unchanged.
			retcode = m_BRADATORRequestMgr.LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
			
			if (BRADATOR.ReturnCodes.NoErrors != retcode)
			{
				LogEvent(BRADATOR.LogLevels.WarningsLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Lock failure");
				return;
			}
			
			try
			{
				line = 160;
				
				// The redirect target is the page recorded by the previous heartbeat, read before
				// this request overwrites it. Example: the stored value is "about.aspx" and this
				// request comes from ".../agents.aspx". Then login becomes "about.aspx" and the
				// stored value becomes "agents.aspx".
				if (!string.IsNullOrEmpty(m_BRADATORRequestMgr.LastHeartbeatUrl))
				{
					line = 170;
					login = m_BRADATORRequestMgr.LastHeartbeatUrl;
				}
				
				line = 180;
				
				if (Request.UrlReferrer != null)
				{
					line = 190;
					// Only the file name of the referring path is kept, so "/app/agents.aspx" is
					// stored as "agents.aspx".
					m_BRADATORRequestMgr.LastHeartbeatUrl = System.IO.Path.GetFileName(Request.UrlReferrer.LocalPath);
				}
				
				line = 200;
				
				if (!string.IsNullOrEmpty(action))
				{
					line = 210;
					
					// Comparisons here are case-sensitive, so "Heartbeat" falls through to the
					// redirect branch. A keep-alive is accepted only while Finalizing is 0.
					if ((0 == m_BRADATORRequestMgr.Finalizing) && (string.Compare("heartbeat", action, false) == 0))
					{
						line = 220;
						m_BRADATORRequestMgr.RecordHeartbeat();
						LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Heartbeat. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
						line = 223;
						// The body is a single empty XML element, "<online></online>" or
						// "<offline></offline>", telling the client which login mode the session
						// is in.
						Response.ContentType = "text/xml";
						line = 226;
						
						if (m_BRADATORRequestMgr.OnlineLogin)
						{
							Response.Write("<online></online>");
						}
						else
						{
							Response.Write("<offline></offline>");
						}
					}
					else if (string.Compare("abandon", action, false) == 0)
					{
						line = 230;
						
						// The posted "sess" value must equal the current session ID exactly;
						// otherwise the session stays open and only a warning is logged.
						if (string.Compare(sessValue, Session.SessionID, false) == 0)
						{
							line = 240;
							LogEvent(BRADATOR.LogLevels.GeneralLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Finalizing session");
							// Finalizing is set before Session.Abandon so that later heartbeats on
							// this manager take the Finalizing == 1 redirect at the top.
							m_BRADATORRequestMgr.Finalizing = 1;
							line = 250;
							Session.Abandon();
							LogEvent(BRADATOR.LogLevels.GeneralLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString());
						}
						else
						{
							LogEvent(BRADATOR.LogLevels.WarningsLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "SESSION IDs do not match. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", sess: " + sessValue + ", Session.SessionID: " + Session.SessionID);
						}
					}
					else if (string.Compare("StatusChanged", action, false) == 0)
					{
						m_BRADATORRequestMgr.RecordHeartbeat();
						LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "StatusChanged. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
						
						// The flag goes into session state for other pages to read; this branch
						// writes no response body.
						if (m_BRADATORRequestMgr.OnlineLogin)
						{
							Session["StatusChanged"] = "true";
						}
						else 
						{
							Session["StatusChanged"] = null;	
						}
					} 
					else if (string.Compare("unload", action, false) == 0)
					{
						line = 260;
						m_BRADATORRequestMgr.RecordHeartbeat();
						LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Unload. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
					}
					else 
					{
						line = 270;
						LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Redirect. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
						redirect = true;
					}
				}
				else
				{
					line = 280;
					LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Redirect. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
					redirect = true;
				}
				
				line = 290;
				
				if (redirect)
				{
					line = 300;
					LogEvent(BRADATOR.LogLevels.DebugLog, line, m_ModuleID, ObjName, "Heartbeat.InitializePage", "Redirecting to " + login + ". Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString());
					// Storing the target makes the next redirect without a usable action go to the
					// same page.
					m_BRADATORRequestMgr.LastHeartbeatUrl = login;
					// The ThreadAbortException thrown here still runs the finally block, so the
					// write lock is released.
					Response.Redirect(login);
				}
				
				line = 310;
			}
			finally
			{
				m_BRADATORRequestMgr.UnlockWrite(true);
			}
		}
		catch (System.Threading.ThreadAbortException)
		{
			// No action necessary
		}
		catch (System.Exception ex)
		{
			// Other exceptions are logged with the last progress marker and passed to the shared
			// page handler.
			GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "Heartbeat.InitializePage", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
	}
	
	/// <summary>
	/// Empty, so no error text is added to the heartbeat response.
	/// </summary>
	protected override void ShowPageException(System.Exception ex, bool ShowDetailed)
	{
		// No action needed
	}
		
	protected override bool AllowInOffline
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// Reports false and ignores assignments; this page keeps no login state of its own.
	/// </summary>
	protected override bool IsOnlineLogin
	{
		get 
		{ 
			return false; 
		}
		
		set	
		{			
			// No state to save	
		}
	}
	
	protected override void SetErrorText(string txt, bool addBullet)
	{
		// No action needed	
	}
	
	/// <summary>
	/// Returns empty text because this page has no error label.
	/// </summary>
	protected override string GetErrorText()
	{
		// No action needed	
		return string.Empty;
	}
	
	/// <summary>
	/// Returns null because this page has no title control.
	/// </summary>
	protected override System.Web.UI.HtmlControls.HtmlGenericControl GetMasterTitleControl()
	{
		// No action needed	
		return null;
	}
	
	/// <summary>
	/// Typed view of Context.Profile; the cast throws InvalidCastException if the profile is
	/// another type.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}
	
	/// <summary>
	/// Typed view of the application instance; the cast throws if it is not the global_asax type.
	/// </summary>
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return (ASP.global_asax)Context.ApplicationInstance;
		}
	}
}
