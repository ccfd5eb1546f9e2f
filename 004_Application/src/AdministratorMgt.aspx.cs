/*
 * Code-behind for a page where the logged-in administrator changes their own password or resets it
 * to a configured default. InitializePage sets up the master page and adds image buttons to its
 * gray bar, wired to the same click handlers as the page's own buttons. Both handlers end in
 * ChangeAdminPassword, which takes a write lock exposed by PageEx, reads the agent's stored
 * record, checks the old password against it, and writes back a copy with the new password. Errors
 * go either to the page's own error label or to the status text shared through PageEx.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class adminmgt : PageEx
{
    protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected System.Web.UI.WebControls.Label lblError;
    protected System.Web.UI.WebControls.TextBox txtOldPassword;
    /// <summary>
    /// New password box. Its onkeyup handler uppercases what is typed, and the server uppercases it
    /// again before comparing or saving.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtNnewPassword;
    protected System.Web.UI.WebControls.TextBox txtConfirmNewPassword;
    protected System.Web.UI.WebControls.CompareValidator CompareValidator2;
    protected System.Web.UI.WebControls.Button btnUpdate;
    protected System.Web.UI.WebControls.Button btnReset;

	/// <summary>
	/// Errors here are logged under code 10200 with the current traceID and handled without
	/// rethrowing. The master-page controls are fetched with "as", so a missing control gives null,
	/// and the next dereference throws into the catch below.
	/// </summary>
	protected override void InitializePage(object sender, EventArgs e)
	{
        // traceID records how far a method got before an exception and is passed to
        // GlobalLogException.
        Int32 traceID = 101;	// trace error code 10200

        try
        {
            // Reset error handling
            lblError.Visible = false;
            lblError.Text = string.Empty;

            MasterPage objMaster = (MasterPage)Master;

            bool bInitialized = Page.IsPostBack;
            txtNnewPassword.Attributes.Add("onkeyup", "makeuppercase(this);");
            txtConfirmNewPassword.Attributes.Add("onkeyup", "makeuppercase(this);");

            HtmlAnchor _thispage = objMaster.FindControl("thispage") as HtmlAnchor;
            _thispage.Attributes.Add("onclick", "javascript:openhelp('admin')");

            //Get img and label from the MasterPage
            HtmlImage img = objMaster.FindControl("imgInfo") as HtmlImage;
            img.Visible = true;
            Label lbl = objMaster.FindControl("lblReqItem") as Label;
            lbl.Visible = true;
            //black bar label
            Label _lblblackbar = objMaster.FindControl("lblblackbar") as Label;
            _lblblackbar.Text = stringconstants.ADMINISTRATORMANAGEMENT_TITLE;
            objMaster.mainTitle = stringconstants.ADMINISTRATORMANAGEMENT_TITLE;

            btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
            this.btnReset.Text = stringconstants.IMAGE_BTN_RESETPASSWORD;

            // These buttons are built in code, not markup, so their Click handlers fire on a
            // postback only if this method recreates them on that request.
            ImageButton btnSave = new ImageButton();

            btnSave.ImageUrl = "Images/Save.gif";
            btnSave.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            btnSave.Attributes.Add("onmouseover", "this.style.background='#336666'");
            btnSave.Attributes.Add("onmouseout", "this.style.background='silver'");
            // Points at the same handler as the page's btnUpdate, so the toolbar image and the
            // form button behave the same.
            btnSave.Click += new ImageClickEventHandler(btnUpdate_Click);

            ImageButton btnReset = new ImageButton();

            btnReset.ImageUrl = "Images/reset-password.gif";
            btnReset.ToolTip = stringconstants.IMAGE_BTN_RESETPASSWORD;
            btnReset.Attributes.Add("onmouseover", "this.style.background='#336666'");
            btnReset.Attributes.Add("onmouseout", "this.style.background='silver'");
            btnReset.Click += new ImageClickEventHandler(btnReset_Click);

            HtmlTableCell graybar = (HtmlTableCell)objMaster.FindControl("graybar");

            graybar.Controls.Add(btnSave);
            graybar.Controls.Add(btnReset);

            // The bullet prefix makes this message match the ones SetErrorText adds to the error
            // label.
            CompareValidator2.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_ADMINMGT_PASSWORD);

            Label _lblLoggedinAgent = objMaster.FindControl("lblLoggedinAgent") as Label;
            _lblLoggedinAgent.Text = stringconstants.LBL_LOGGEDINUSER + m_BRADATORRequestMgr.LoggedInAgent.LoginName;
  
        }
        catch (System.Exception ex)
        {
            GlobalLogException(10200, traceID, this.m_ModuleID, this.GetType().Name, "AdministratorMgt.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }

	}	//end of InitializePage()


    /// <summary>
    /// Returning false keeps this page from being used in offline mode.
    /// </summary>
    protected override bool AllowInOffline
    {
        get { return false; }
    }

    /// <summary>
    /// Online-login state is held by the master page. This property only forwards reads and writes
    /// to it.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)this.Master).IsOnlineLogin; }
        set { ((MasterPage)this.Master).IsOnlineLogin = value; }
    }

    // Errors

    protected override void SetErrorText(string txt, bool addBullet)
    {
        // When addBullet is true, the text gets the same bullet prefix used for validator
        // messages. The label is made visible because InitializePage hides it and clears its text.
        if (addBullet)
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        lblError.Text = txt;
        lblError.Visible = true;
    }

    protected override string GetErrorText()
    {
        return lblError.Text;
    }

	/// <summary>
	/// Compares both new-password boxes without regard to case before anything is locked or read.
	/// On a mismatch it shows the error, moves focus to the old-password box and writes nothing.
	/// </summary>
	protected void btnUpdate_Click(object sender, EventArgs e)
	{
        Int32 traceID = 101;	// trace error code 10200
        try
        {
            traceID = 110;
            // Both sides are uppercased, so "abc" and "ABC" count as matching. That is consistent
            // with the uppercase value that ChangeAdminPassword stores.
            if (!txtNnewPassword.Text.ToUpper().Equals(txtConfirmNewPassword.Text.ToUpper()))
            {
                SetErrorText(stringconstants.VALIDATION_ADMINMGT_PASSWORD, true);
                txtOldPassword.Focus();
                return;
            }

            ChangeAdminPassword(false, true);
		}
		catch (System.Threading.ThreadAbortException)	//do not handle or log ThreadAbortException
		{   //suppress the exception.
		}
		catch (System.Exception ex)
		{
            // A ThreadAbortException is caught above this block, so it is neither logged nor
            // shown. Any other exception is logged under 10200 with traceID 110, the only value
            // set before the call.
            GlobalLogException(10200, traceID, "WEB_UI", this.GetType().Name, "AdministratorMgt.btnUpdate_Click",
                                    ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
		}
	}	// end of btnUpdate_Click


	/// <summary>
	/// The reset path still goes through the old-password check in ChangeAdminPassword. Only the
	/// value stored afterwards differs.
	/// </summary>
	protected void btnReset_Click(object sender, EventArgs e)
	{
        Int32 traceID = 101;	// trace error code 10200
        try
        {
            ChangeAdminPassword(true, true);
		}
        catch (System.Threading.ThreadAbortException) //do not handle or log ThreadAbortException
        {   //suppress the exception.
        }
        catch (System.Exception ex)
        {
            GlobalLogException(10200, traceID, "WEB_UI", GetType().Name, "AdministratorMgt.btnReset_Click",
                                    ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }

	}	// end of btnReset_Click

	
    // Lock, UnlockWRite, UnlockWriteNHeartbeat are exposed for the sake of page signature sharing
    // *** DO NOT use them directly by any other means ***
    public BRADATOR.ReturnCodes ChangeAdminPassword(bool Reset, bool Lock)
    {
        // trace error code 10210
        Int32 traceID = 101;
        // rc starts as an error so that no code path returns success by default. Once LockWrite
        // succeeds, rc holds NoErrors. If IsLoggedIn is false, nothing else runs and NoErrors is
        // returned.
        BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ConfigurationRequestClass requestCfgEdit = null;
        BRADATOR.IAgentDetails bradaTor_AgentDetails = null;
        BRADATOR.IDataItem bradaTor_DataItem = null;
        BRADATOR.AgentDetailsRequestClass requestAgentEdit = null;
        BRADATOR.AgentDetailsClass agentDetails = null;

        string strPasswordInput = string.Empty;

        try
        {
            // We need to lock everything in the whole web server farm from other requests.
            // Without the lock, somebody could submit an identical request (before this one finishes) 
            // one would always fail -- that's what the lock prevents.
            // No intermediate error reporting and recovery is needed, just propagate them to the UI layer.
            rc = base.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);	// exposed by PageEx
            // On lock failure the method returns before the inner try, so UnlockWriteNHeartbeat is
            // not called for a lock that was never taken.
            if (rc != BRADATOR.ReturnCodes.NoErrors)
            {
                base.GlobalLogException(10200, traceID, this.m_ModuleID, this.GetType().Name, "AdministratorMgt.ChangeAdminPassword: Lock failure", "", "");
                base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return rc;
            }

            try
            {
                traceID = 110;
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    traceID = 120;
                    // An empty box becomes null rather than "". string.Compare treats null as
                    // equal only to null, so an empty entry passes the check only when the stored
                    // password is also null.
                    if (txtOldPassword.Text == "")
                    {
                        strPasswordInput = null;
                    }
                    else
                    {
                        strPasswordInput = txtOldPassword.Text.ToUpper();
                    }

                    traceID = 130;
                    requestCfgEdit = new BRADATOR.ConfigurationRequestClass();

                    traceID = 140;
                    requestAgentEdit = new BRADATOR.AgentDetailsRequestClass();

                    // add an index on the AgentUniqueRef column so that the get AgentDetails later on will work

                    traceID = 150;
                    // This is a read of agent configuration filtered to the logged-in agent's
                    // AgentUniqueRef, limited to one record.
                    requestCfgEdit.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    requestCfgEdit.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;

                    traceID = 160;
                    ((BRADATOR.IConfiguration)requestCfgEdit.RequestItem).CfgType = BRADATOR.ICDConfigurationType.AgentConfiguration;
                    ((BRADATOR.IConfiguration)requestCfgEdit.RequestItem).CfgPReference = m_BRADATORRequestMgr.LoggedInAgent.AgentUniqueRef;
                    ((BRADATOR.IConfiguration)requestCfgEdit.RequestItem).MaxRecords = 1;

                    traceID = 170;
                    // ResetObject runs before AddIndex. An index on AgentUniqueRef must exist
                    // before execution, or the GetItemFromIndex lookup further down has nothing to
                    // search.
                    rc = requestCfgEdit.ResetObject();
                    if (rc != BRADATOR.ReturnCodes.NoErrors)
                    {
                        base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return rc;
                    }

                    traceID = 180;
                    rc = requestCfgEdit.AddIndex("AgentUniqueRef");
                    if (rc != BRADATOR.ReturnCodes.NoErrors)
                    {
                        base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return rc;
                    }

                    traceID = 190;
                    // Every failed step reports the request manager's LastError, ErrorCode and
                    // ErrorString and returns at once. The finally below still releases the lock.
                    rc = m_BRADATORRequestMgr.ExecuteRequest(requestCfgEdit);
                    if (rc != BRADATOR.ReturnCodes.NoErrors)
                    {
                        base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return rc;
                    }

                    traceID = 200;
                    if (rc == BRADATOR.ReturnCodes.NoErrors)
                    {
                        traceID = 210;
                        rc = (BRADATOR.ReturnCodes)requestCfgEdit.GetItemFromIndex("AgentUniqueRef", m_BRADATORRequestMgr.LoggedInAgent.AgentUniqueRef, out bradaTor_DataItem);
                        if (rc != BRADATOR.ReturnCodes.NoErrors)
                        {
                            base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                            return rc;
                        }

                        traceID = 220;
                        bradaTor_AgentDetails = (BRADATOR.IAgentDetails)bradaTor_DataItem;

                        traceID = 230;
                        // The comparison is case-sensitive. Because the input was uppercased, the
                        // check can pass only when the stored password is itself uppercase, as it
                        // is after an update through this page.
                        if (string.Compare(strPasswordInput, bradaTor_AgentDetails.Password, false) != 0)
                        {
                            SetErrorText(stringconstants.TEXT_INCORRECT_OLD_PASSWORD, true);
                            // A wrong old password is shown in the page's error label, not in the
                            // status text. The return code is WinSystemError, which the click
                            // handlers ignore.
                            return BRADATOR.ReturnCodes.WinSystemError;
                        }

                        traceID = 240;
                        requestAgentEdit.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeAgentUpdate;

                        traceID = 250;
                        agentDetails = (BRADATOR.AgentDetailsClass)requestAgentEdit.RequestItem;
                        // The update item starts as a copy of the record just read, so every field
                        // except the password is sent back unchanged.
                        rc = agentDetails.CopyFrom(bradaTor_DataItem.APIObject, BRADATOR.DataSourceTypes.AgentDetailsData);

                        traceID = 260;
                        // Reset false stores the uppercased new password. Reset true stores the
                        // DefaultAdminPassword app setting as it is, with no uppercasing.
                        if (!Reset == true)
                        {
                            agentDetails.Password = txtNnewPassword.Text.ToUpper();

                        }
                        else
                        {
                            agentDetails.Password = System.Configuration.ConfigurationManager.AppSettings["DefaultAdminPassword"];
                        }

                        traceID = 270;
                        rc = m_BRADATORRequestMgr.ExecuteRequest(requestAgentEdit);
                        if (rc == BRADATOR.ReturnCodes.NoErrors)
                        {
                            // The cached logged-in agent is updated only after the server accepts
                            // the change, so later checks against the cached password stay in step
                            // with the stored one.
                            m_BRADATORRequestMgr.LoggedInAgent.Password = agentDetails.Password;
                            base.SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                        }
                        else
                        {
                            base.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        }
                    }
                }
            }
            finally
            {
                // Unlock no matter what, so that we don't have thread affinity problem (see documentation for .NET Monitor.Enter/Exit for more details).
                base.UnlockWriteNHeartbeat(Lock);	// Exposed by PageEx
            }
        }	// end of try
        catch (System.Exception ex)
        {
            //Unexpected program exception. No need to distinguish those not caught by other error handling clauses.
            base.GlobalLogException(10210, traceID, "WEB_UI", this.GetType().Name, "AdminMgt.ChangeAdminPassword", ex.GetType().FullName, ex.ToString());
            // The inner finally has already released the lock by the time this catch runs. The
            // exception is logged under 10210 and reported to the caller as ErrExceptions.
            rc = BRADATOR.ReturnCodes.ErrExceptions;

            base.HandlePageException(ex, false);
        }	// end of catch
        finally
        {
            // Clears the local references on every exit path, including the early returns inside
            // the try.
            agentDetails = null;
            bradaTor_AgentDetails = null;
            bradaTor_DataItem = null;
            requestAgentEdit = null;
            requestCfgEdit = null;
        }	// end of finally

        // Reached only after the outer catch or when no early return happened. It yields NoErrors,
        // the update's return code, or ErrExceptions.
        return rc;

    }	// end of ChangeAdminPassword
}
