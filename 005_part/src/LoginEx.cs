// loginex.aspx.cs
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
using System.Web.SessionState;
using System.Data.SqlTypes;
using BRADATOR;

/// <summary>
/// Login form for agents. On submit, InitializeSession validates the upper-cased credentials. On
/// the first login in a session it also creates the per-session request manager and stores it in
/// session state. btnsubmit_Click then logs the agent in through that manager and redirects to
/// about.aspx, or shows an error in lblError and abandons the session.
/// </summary>
public class LoginEx : PageEx, System.Web.SessionState.IRequiresSessionState
{
	protected System.Web.UI.HtmlControls.HtmlGenericControl master_title_span;
	protected System.Web.UI.WebControls.TextBox txtUserName;
	protected System.Web.UI.WebControls.TextBox txtPassword;
	protected System.Web.UI.WebControls.Button btnSubmit;
	protected System.Web.UI.WebControls.Button btnReset;
	protected System.Web.UI.WebControls.Label lblError;
	protected System.Web.UI.HtmlControls.HtmlForm logonform;
	
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}
	
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return (ASP.global_asax)Context.ApplicationInstance;
		}
	}
	
	protected override void InitializePage(object sender, System.EventArgs e)
	{
		int line = 101;
		
		try
		{
			// The label is cleared on every request, so a message shows only when this request
			// sets one.
			lblError.Visible = false;
			lblError.Text = string.Empty;
			// Selecting the password text on focus lets the user retype it in one step after a
			// failed attempt.
			txtPassword.Attributes.Add("onfocus", "this.select();");
			
			if (!IsPostBack)
			{
				btnReset.Text = stringconstants.BTN_RESETFIELD;
				btnSubmit.Text = stringconstants.BTN_SUBMIT;
				
				// A non-empty "reason" query value is shown as a browser alert on first load.
				// JavaScriptStringEncode escapes quotes and control characters so the value stays
				// inside the single-quoted literal.
				if (Request.QueryString.Get("reason") != null && Request.QueryString.Get("reason").Length > 0)
				{
					string val = Request.QueryString["reason"];
					string s = "alert('" + HttpUtility.JavaScriptStringEncode(val) +"')";
					// Registering under the fixed key "myKey" emits at most one such script block
					// per page type.
					Page.ClientScript.RegisterClientScriptBlock(GetType(), "myKey", s, true); 
				} 
			}
			
			txtUserName.Focus();
		}
		catch (System.Exception ex)
		{
			GlobalLogException(10200, line, "WEB_UI", this.GetType().Name, "LoginEx.InitializePage", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
	}
	
	protected override void ShowPageException(System.Exception ex, bool ShowDetailed)
	{
		// The user always sees the generic server error text. Only the logged text carries detail:
		// the full ToString when ShowDetailed is true, otherwise just the message.
		string displayErrorText = stringconstants.TEXT_SERVER_ERROR;
		BRADATOR.ReturnCodes resultCode = BRADATOR.ReturnCodes.NoErrors;
		int diagLvl = -1;
		string logErrorText = stringconstants.LBL_ERROR_CLASS + " = " + ex.GetType().FullName + ", " + stringconstants.LBL_ERROR_DESCRIPTION + " = " + (ShowDetailed ? ex.ToString() : ex.Message);
		SetErrorText(displayErrorText, resultCode, diagLvl, logErrorText, false);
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
		get 
		{ 
			return false; 
		}
		
		set	
		{			
			// No state to save	
		}
	}
	
	/// <summary>
	/// Optionally prefixes a bullet through CommonDefs.AppendBulletBeforeStr, then replaces any
	/// earlier text and makes the label visible.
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
	
	protected override System.Web.UI.HtmlControls.HtmlGenericControl GetMasterTitleControl()
	{
		int line = 101;
		try
		{
			// The as cast yields null when the control is missing or is not an HtmlGenericControl;
			// an exception is logged and also gives null.
			return FindControl("master_title_span") as System.Web.UI.HtmlControls.HtmlGenericControl;
		}
		catch (System.Exception ex)
		{
			GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "LoginEx.GetMasterTitleControl", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
		
		return null;
	}
	
	protected void btnsubmit_Click(object sender, System.EventArgs e)
	{
		int line = 101;
		
		try
		{
			BRADATOR.ReturnCodes rc;
	
			// InitializeSession writes its own message and returns ErrAlreadyReported for such
			// failures, so that case only reaches Session.Abandon below. Any other code except
			// NoErrors shows the generic error through the default case.
			rc = InitializeSession(true);
			
			switch (rc)
			{
				case BRADATOR.ReturnCodes.ErrAlreadyReported:
					break;
				case BRADATOR.ReturnCodes.NoErrors:
					// When InitializeSession returned NoErrors it has either stored a new manager
					// or found an existing one, so m_BRADATORRequestMgr is non-null here.
					rc = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);

					if (BRADATOR.ReturnCodes.NoErrors != rc)
					{
						GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "LoginEx.btnsubmit_Click: Lock failure", "", "");
						SetErrorText(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, stringconstants.TEXT_LOCK_FAILURE, false);
						// A failed lock ends the session, so the next attempt starts with a new
						// one.
						Session.Abandon();
						return;
					}

					try
					{
						// Both values are upper-cased, matching the validation call in
						// InitializeSession.
						rc = m_BRADATORRequestMgr.LoginAgent(txtUserName.Text.ToUpper(), txtPassword.Text.ToUpper(), BRADATOR.ICDClientType.Agent);
						line = 110;
	
						// ReturnValueSet and NoErrorsOffline are the two codes that lead to
						// about.aspx. Only the first can run the upgrade check, and only when the
						// manager reports an online login.
						if (BRADATOR.ReturnCodes.ReturnValueSet == rc)
						{
							lblError.Visible = false;
							
							if (m_BRADATORRequestMgr.OnlineLogin)
							{
								CUCMUpgradeCheck(true);
							}
							
							Response.Redirect("about.aspx");
						}
						else if (BRADATOR.ReturnCodes.NoErrorsOffline == rc)
						{
							lblError.Visible = false;
							Response.Redirect("about.aspx");
						}
						else				
						{
							// When the manager's message is just the generic server error text, a
							// more specific one is looked up from LastError through
							// CommonDefs.GetCommonErrorString; otherwise the manager's own message
							// is shown.
							if (string.Compare(m_BRADATORRequestMgr.ErrorString, stringconstants.TEXT_SERVER_ERROR) == 0)
							{
								SetErrorText(CommonDefs.GetCommonErrorString(m_BRADATORRequestMgr.LastError), m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, string.Empty, false);
							}
							else 
							{
								SetErrorText(m_BRADATORRequestMgr.ErrorString, false);
							}
							
							Session.Abandon();
						}
					}
					finally
					{
						// Runs even when Response.Redirect throws ThreadAbortException, so the
						// lock taken above is released on every path after it succeeds.
						UnlockWriteNHeartbeat(true);
					}
					// Returning here skips the Session.Abandon after the switch, which would end a
					// successful login.
					return;
				default:
					SetErrorText(stringconstants.TEXT_SERVER_ERROR, rc, -1, string.Empty, false);
					break;
			}
			
			// Reached from the ErrAlreadyReported and default cases; either way the session is
			// ended.
			Session.Abandon();
		}
		catch (System.Threading.ThreadAbortException)
		{
			// No action necessary
		}
		catch (System.Exception ex)
		{
			GlobalLogException(10200, line, "WEB_UI", this.GetType().Name, "LoginEx.btnsubmit_Click", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
	}
	
	/// <summary>
	/// Clears both fields and returns focus to the user name box; no server state is touched.
	/// </summary>
	protected void btnresetpassword_Click(object sender, System.EventArgs e)
	{
		txtUserName.Text = string.Empty;
		txtPassword.Text = string.Empty;
		txtUserName.Focus();
	}
	
	/// <summary>
	/// Takes the application-wide initializer's write lock, passing Lock to both LockWrite and
	/// UnlockWrite. It then validates the credentials, reloads environment settings and makes sure
	/// the session has a request manager. It returns ErrAlreadyReported after writing its own error
	/// text, NoErrors when a usable manager exists, or another code. When m_BRADATORInit is null it
	/// returns WinSystemError untouched.
	/// </summary>
	protected BRADATOR.ReturnCodes InitializeSession(bool Lock)
	{
		int line = 101;

		BRADATORRequestManager objMgr = null;
		System.Web.SessionState.HttpSessionState session = null;
		BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.WinSystemError;

		try
		{
			line = 110;
			
			if ((null != m_BRADATORInit))
			{
				line = 120;
				rc = m_BRADATORInit.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
				
				if (BRADATOR.ReturnCodes.NoErrors != rc)
				{
					line = 130;
					GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "LoginEx.InitializeSession: Lock failure", "", "");
					SetErrorText(stringconstants.TEXT_SERVER_ERROR, BRADATOR.ReturnCodes.NoErrors, -1, stringconstants.TEXT_LOCK_FAILURE, false);
					return BRADATOR.ReturnCodes.ErrAlreadyReported;					
				}
				
				try
				{
					line = 140;
					
					line = 150;
					// Credentials are checked before any manager is created, so a rejected login
					// never adds a manager to the session.
					rc = m_BRADATORInit.ValidateLoginAttempt(txtUserName.Text.ToUpper(), txtPassword.Text.ToUpper(), BRADATOR.ICDClientType.Agent, false);
					
					if (BRADATOR.ReturnCodes.NoErrors != rc)
					{
						line = 160;
						SetErrorText(m_BRADATORInit.ErrorString, false);
						return BRADATOR.ReturnCodes.ErrAlreadyReported;					
					}
					
					line = 170;
					// This result is replaced by InitializeObject when a new manager is built.
					// When an existing manager is finalizing, this value is what gets returned.
					rc = m_BRADATORInit.ReloadEnvironmentSettings(false);

					if (null == m_BRADATORRequestMgr)
					{
						line = 180;
						session = Session;
						objMgr = new BRADATORRequestManager(ref m_BRADATORInit, ref session);
						
						line = 190;
						
						// The first cookie named "ASP.NET_SessionId", ignoring case, is handed to
						// the manager; with none present, SessionCookie is left unset.
						for (int ctr = 0; ctr < Request.Cookies.Count; ctr++)
						{
							line = 200;
							HttpCookie cookie = Request.Cookies[ctr];
							
							line = 210;
							
							if (string.Compare(cookie.Name, "ASP.NET_SessionId", true) == 0)
							{
								line = 220;
								objMgr.SessionCookie = cookie;
								break;
							}
						}
						
						line = 230;
						objMgr.LocalSite = Request.ServerVariables["LOCAL_ADDR"] + Request.ApplicationPath;
						line = 240;
						rc = objMgr.InitializeObject();
						
						// Only a manager that initialized successfully is stored: under session
						// key "BRADATORRequestMgr" (which the master page reads), in this page's
						// field and on the initializer. On failure it is discarded and its code is
						// returned.
						if (BRADATOR.ReturnCodes.NoErrors == rc)
						{
							line = 250;
							Session.Add("BRADATORRequestMgr", objMgr);
							m_BRADATORRequestMgr = objMgr;
							m_BRADATORInit.BRADATORRequestMgr = objMgr;
							LogEvent(BRADATOR.LogLevels.GeneralLog, line, m_ModuleID, ObjName, "LoginEx.InitializeSession", "Initialized: BRADATORInit ReferenceCount: " + m_BRADATORInit.ReferenceCount.ToString() + ", LocalSite: " + m_BRADATORRequestMgr.LocalSite);
						}
					}
					else
					{
						line = 260;
						
						// An existing manager yields NoErrors only when it is not finalizing; its
						// state is logged either way.
						if (0 == m_BRADATORRequestMgr.Finalizing)
						{
							rc = BRADATOR.ReturnCodes.NoErrors;
						}
						
						GlobalLogException(10220, line, m_ModuleID, this.GetType().Name, "LoginEx.InitializeSession: Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString(), "", "");
					}
				}					
				finally
				{
					m_BRADATORInit.UnlockWrite(Lock);
				}
			}
		}
		catch (System.Exception ex)
		{
			GlobalLogException(10220, line, m_ModuleID, this.GetType().Name, "LoginEx.InitializeSession", ex.GetType().FullName, ex.ToString());
			// Exceptions are logged and returned as the numeric code 10000 cast to ReturnCodes.
			rc = (BRADATOR.ReturnCodes)10000;
			HandlePageException(ex, false);
		}
		finally
		{
			// Clears only the local reference; the session itself is unaffected.
			session = null;
		}
		
		return rc;
	}
}
