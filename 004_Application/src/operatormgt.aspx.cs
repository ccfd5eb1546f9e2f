/*
 * Lists operators in a grid and lets the user edit one operator's login name and password, or
 * reset that password. On the first request the operator list is fetched under the write lock. The
 * operator objects are kept in Session["Operators"], and grid columns are built from the returned
 * table. Selecting a row puts that operator's password and unique reference in
 * Session["OprPassword"] and Session["OperatorUnique"] and shows the edit fieldsets. A row must be
 * selected before Update or Reset Password. Either button calls ChangeOperator, which reads the
 * stored agent by unique reference, applies the edited fields, sends an update and then reloads
 * the list while still holding the lock.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using BRADATOR;
using System.Web.SessionState;

public partial class operatormgt : PageEx, IRequiresSessionState
{

    #region        Constants and Local Variables

    /// <summary>
    /// Rebuilt by LoadOperators on every load; supplies both the grid's table and the operator
    /// objects saved to session.
    /// </summary>
    private PopulateOperator PopulateOperatorObj;
    /// <summary>
    /// Restored from Session["Operators"] on postback. SelectedIndexChanged indexes this list by
    /// the grid's selected row, so its order must match the bound table's rows.
    /// </summary>
    ArrayList ArrOperators;

    #endregion

    #region Properties

    /// <summary>
    /// Hides the base property with a typed cast of the current context's profile.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    /// <summary>
    /// Hides the base property with a typed cast of the current context's application instance.
    /// </summary>
    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)Context.ApplicationInstance);
        }
    }
    /// <summary>
    /// Runs on every request. A first request loads the operators and hides the edit fieldsets. A
    /// postback restores the operator list, shows the fieldsets and adds the Save and Reset
    /// Password image buttons to the master page.
    /// </summary>
    protected override void InitializePage(object sender, System.EventArgs e)
    {
        try
        {
            MasterPage thismaster = ((MasterPage)(Master));
            grvOperator.EmptyDataText = stringconstants.TEXT_NOOPERATOR_PRESENT;
            // Selecting the whole text on focus means typing replaces the asterisk mask rather
            // than appending to it.
            txtPassword.Attributes.Add("onfocus", "this.select();");
            txtConfirmPassword.Attributes.Add("onfocus", "this.select();");
            // The error label is cleared on every request, so an error shown through SetErrorText
            // lasts only for the request that set it.
            this.lblError.Visible = false;
            this.lblError.Text = string.Empty;

            // The master controls are fetched with "as", so a missing control becomes null, and
            // the next member access throws into the catch below.
            HtmlAnchor help = thismaster.FindControl("thispage") as HtmlAnchor;
            help.Attributes.Add("onclick", "javascript:openhelp('operator')");
            Label lblLoggedin = thismaster.FindControl("lblLoggedinAgent") as Label;
            lblLoggedin.Text = stringconstants.LBL_LOGGEDINUSER + " " + this.m_BRADATORRequestMgr.LoggedInAgent.LoginName;
            Label lblblackbar = thismaster.FindControl("lblblackbar") as Label;
            Button btnblackbar = thismaster.FindControl("Button1") as Button;
            // The handler is attached on every request because ASP.NET event wiring does not
            // persist between requests.
            btnblackbar.Click += new EventHandler(Button1_Click);
            lblblackbar.Text = stringconstants.OPERTATORMANAGEMENT;
            thismaster.mainTitle = stringconstants.OPERTATORMANAGEMENT;
            btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
            btnResetPassword.Text = stringconstants.IMAGE_BTN_RESETPASSWORD; 
            RequiredFieldValidator2.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_VALID_OPERATOR_LOGIN);
            ValCmpPassword2.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_ADMINMGT_PASSWORD);

            Label lblReqItem = thismaster.FindControl("lblReqItem") as Label;
            HtmlImage imgInfo = thismaster.FindControl("imgInfo") as HtmlImage;
            // First request: no operator has been selected yet, so the edit fieldsets and
            // required-item hints stay hidden.
            if (!Page.IsPostBack)
            {
                // Clears any password kept from an earlier selection in this session.
                Session["OprPassword"] = null;
                // Passes true so LoadOperators takes the write lock itself.
                LoadOperators(true);              
                fldGeneral.Visible = false;
                fldButtons.Visible = false;
                lblReqItem.Visible = false;
                imgInfo.Visible = false;
            }
            else
            {
                // If the session list is missing, ArrOperators stays null.
                if (Session["Operators"] != null)
                {
                    ArrOperators = (ArrayList)Session["Operators"];
                }
                fldGeneral.Visible = true;
                fldButtons.Visible = true;
                lblReqItem.Visible = true;
                imgInfo.Visible = true;
                // The image buttons are created anew on each postback, and their click handlers
                // are attached to the same Update and Reset methods as the page buttons. Dynamic
                // controls must be re-added each request for their click events to be raised.
                ImageButton imgBtnSave = new ImageButton();
                imgBtnSave.ImageUrl = "Images/Save.gif";
                imgBtnSave.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
                imgBtnSave.Attributes.Add("onmouseover", "this.style.background='#336666'");
                imgBtnSave.Attributes.Add("onmouseout", "this.style.background='silver'");
                imgBtnSave.Click += new System.Web.UI.ImageClickEventHandler(btnUpdate_Click);
                ImageButton imgBtnResetPass = new ImageButton();
                imgBtnResetPass.ImageUrl = "Images/reset-password.gif";
                imgBtnResetPass.ToolTip = stringconstants.IMAGE_BTN_RESETPASSWORD;
                imgBtnResetPass.Attributes.Add("onmouseover", "this.style.background='#336666'");
                imgBtnResetPass.Attributes.Add("onmouseout", "this.style.background='silver'");
                imgBtnResetPass.Click += new System.Web.UI.ImageClickEventHandler(btnResetPassword_Click);
                HtmlTableCell tdblack = (HtmlTableCell)thismaster.FindControl("graybar");
                tdblack.Controls.Add(imgBtnSave);
                tdblack.Controls.Add(imgBtnResetPass);
            }


        }
        catch (Exception excep)
        {
            // Logged under code 10210 with location 0, then handed to the common page exception
            // handler.
            GlobalLogException(10210, 0, m_ModuleID, this.GetType().Name, "OperatorMgt.InitializePage", excep.GetType().FullName, excep.ToString());
            HandlePageException(excep, false);
        }
    }

    #endregion

    #region Derived Overridden Methods

    protected override bool AllowInOffline
    {
        get { return(false); }
    }

    /// <summary>
    /// Delegates to the master page, so the flag is held there rather than on this page.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get
        {
            return ((MasterPage)(Master)).IsOnlineLogin;
        }
        set
        {
            ((MasterPage)(Master)).IsOnlineLogin = value;
        }
    }

    /// <summary>
    /// Prefixes a bullet when asked, then shows the label; InitializePage hides it again on the
    /// next request.
    /// </summary>
    protected override void SetErrorText(string txt, bool addBullet)
    {
        if (addBullet == true)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }
        this.lblError.Text = txt;
        this.lblError.Visible = true;
    }

    /// <summary>
    /// Returns an empty string unless SetErrorText ran during this request, because InitializePage
    /// clears the label.
    /// </summary>
    protected override string GetErrorText()
    {
        return (this.lblError.Text);
    }

    #endregion

    #region ASPX event control Handlers

    /// <summary>
    /// Updates the selected operator without forcing a password reset and takes the write lock. On
    /// success the edit fieldsets stay visible so further edits can be made.
    /// </summary>
    protected void btnUpdate_Click(System.Object sender, System.EventArgs e)
    {
        int errorLoc = 101;
        try
        {
            BRADATOR.ReturnCodes rc;

            rc = ChangeOperator(false, true);
            errorLoc = 110;
            if (rc == ReturnCodes.NoErrors)
            {
                fldGeneral.Visible = true;
                fldButtons.Visible = true;
            }

        }
        catch (Exception excep)
        {
            GlobalLogException(10200, errorLoc, "WEB_UI", this.GetType().Name, "OperatorMgt.btnUpdate_Click", excep.GetType().FullName, excep.ToString());
            HandlePageException(excep, false);
        }
    }

    /// <summary>
    /// Same path as Update, but with Reset true, so ChangeOperator sets the password to the
    /// upper-cased login name instead of reading the password box.
    /// </summary>
    protected void btnResetPassword_Click(System.Object sender, System.EventArgs e)
    {
        int errorLoc = 101;
        try
        {
            BRADATOR.ReturnCodes rc;

            rc = ChangeOperator(true, true);
            // errorLoc moves to 110 only once ChangeOperator has returned, so a logged 101 means
            // the exception came from inside that call.
            errorLoc = 110;
        }
        catch (Exception excep)
        {
            GlobalLogException(10200, errorLoc, "WEB_UI", this.GetType().Name, "OperatorMgt.btnReset_Click", excep.GetType().FullName, excep.ToString());
            HandlePageException(excep, false);
        }
    }

    protected void grvOperator_RowCreated(object sender, GridViewRowEventArgs e)
    {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {                
                //set upto only data rows
                return;
            }
    }

    /// <summary>
    /// Fills the edit fields from the operator at the selected grid index. If Session["Operators"]
    /// is missing, the cast gives null, and indexing it throws into the catch.
    /// </summary>
    protected void grvOperator_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            ArrOperators = (ArrayList)Session["Operators"];
            Operator OperatorObj = (Operator)ArrOperators[grvOperator.SelectedIndex];
            txtLoginName.Text = OperatorObj.LoginName;
            // The team is shown only for the enterprise edition.
            if (m_ProductEdition == ProductEditions.PelEnterpriseVal)
                txtTeam.Text = OperatorObj.Team;
            // These two session values are what ChangeOperator reads later: the unique reference
            // to find the agent, and the password to keep when none is typed.
            Session["OprPassword"] = OperatorObj.Password;
            Session["OperatorUnique"] = OperatorObj.OperatorUniqueRef;
            // ChangeOperator compares txtPassword.Text with this exact asterisk string to decide
            // whether a new password was typed, so both literals must stay identical.
            txtPassword.Attributes.Add("Value", "***************");
            txtConfirmPassword.Attributes.Add("Value", "***************");
            // Switches from the list view to the edit view and shows the master page's Label1,
            // DropDownList1 and Button1.
            this.fldOperator.Visible = false;
            this.fldButtons.Visible = true;
            this.fldGeneral.Visible = true;
            MasterPage thismaster = ((MasterPage)(Master));
            Label lblblackbar = thismaster.FindControl("Label1") as Label;
            lblblackbar.Visible = true;
            System.Web.UI.WebControls.DropDownList dplist = thismaster.FindControl("DropDownList1") as System.Web.UI.WebControls.DropDownList;
            dplist.Visible = true;
            Button btnblackbar = thismaster.FindControl("Button1") as Button;
            btnblackbar.Visible = true;


        }
        catch (Exception excep)
        {
            GlobalLogException(10210, 0, m_ModuleID, this.GetType().Name, "QueueMgt.grvOperator_SelectedIndexChanged", excep.GetType().FullName, excep.ToString());
            HandlePageException(excep, false);
        }
    }
    /// <summary>
    /// Redirecting makes the next request a GET, so IsPostBack is false and InitializePage reloads
    /// the list with the edit fieldsets hidden.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            Response.Redirect("operatormgt.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
            // Ignore, this is cause by redirect and is not an exception.
        }
    }
    #endregion

    #region Class Methods

    /// <summary>
    /// Function to retrieve the operators.
    /// </summary>
    /// <returns>Return code from SendBRADATORRequest().</returns>
    public ReturnCodes GetOperators(PopulateOperator PopulateOperatorObj, bool Lock)
    {
        // errorLoc records the last step reached, and the catch logs it.
        int errorLoc = 101;

        // If the user is not logged in, no request is sent and this initial WinSystemError is
        // returned with nothing added to the grid object.
        ReturnCodes rc = ReturnCodes.WinSystemError;
        AgentTeamConfigurationRequestClass rspAgentConfiguration = null;

        try
        {
            // The lock is taken only when Lock is true; LoadOperators passes false because it
            // already holds the lock.
            rc = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, errorLoc, m_ModuleID, GetType().Name, "OperatorMgt.GetOperators: Lock failure", "", "");
                return (rc);
            }

            try
            {

                if (this.m_BRADATORRequestMgr.IsLoggedIn)
                {
                    // Get the list of operators.
                    rspAgentConfiguration = new AgentTeamConfigurationRequestClass();
                    rspAgentConfiguration.RequestType = RequestTypes.ReqTypeGet;
                    // The request subtype depends on the product edition; any other edition leaves
                    // the subtype at its default.
                    if (this.m_ProductEdition == ProductEditions.PelStandardVal)
                        rspAgentConfiguration.RequestSubType = RequestSubTypes.ReqSTypeAgentTeamDetailsCCE;
                    else if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
                        rspAgentConfiguration.RequestSubType = RequestSubTypes.ReqSTypeAgentTeamDetailsCCP;
                    // Only a successful request is passed to AddData, which fills the table and
                    // object list of PopulateOperatorObj.
                    rc = this.m_BRADATORRequestMgr.ExecuteRequest(rspAgentConfiguration);
                    errorLoc = 110;

                    if (rc == ReturnCodes.NoErrors)
                    {
                        ((PopulateGridControl)PopulateOperatorObj).AddData(rspAgentConfiguration);
                    }
                }
            }
            finally
            {
                // Runs on every path once the lock call succeeded, including exceptions, so the
                // lock is released before the outer catch logs.
                this.UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excep)
        {
            GlobalLogException(10210, errorLoc, "WEB_UI", this.GetType().Name, "OperatorMgt.GetOperators", excep.GetType().FullName, excep.ToString());
            // Any exception is reported to the caller as ErrExceptions after logging.
            rc = ReturnCodes.ErrExceptions;
            HandlePageException(excep, false);
        }
        finally
        {
            rspAgentConfiguration = null;
        }

        return (rc);
    }

    /// <summary>
    /// Function to update the operator or reset its password
    /// </summary>
    /// <param name="Reset">Reset the password to the login name</param>
    /// <param name="Lock">Take the write lock</param>
    /// <returns>Return code from SendBRADATORRequest().</returns>
    public ReturnCodes ChangeOperator(bool Reset, bool Lock)
    {
        // errorLoc advances from 101 to 300 as steps complete, so the catch logs how far the
        // update got.
        int  errorLoc = 101;
        ReturnCodes rc = ReturnCodes.WinSystemError;
        ConfigurationRequestClass configRequest = null;
        AgentDetailsResponse rspAgentDetails = null;
        BRADATOR.IEnumerator enumAgent = null;
        AgentDetailsRequestClass agentReq = null;
        BRADATOR.AgentDetailsClass origAgentDetails = null;
        BRADATOR.AgentDetailsClass newAgentDetails = null;
        try
        {
            // On a lock failure the server and lock-failure texts are shown and the lock return
            // code is returned without sending anything.
            rc = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, errorLoc, m_ModuleID, GetType().Name, "OperatorMgt.ChangeOperator: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return (rc);
            }

            try
            {

                // When not logged in, nothing is sent and WinSystemError is returned, but the
                // finally still calls the unlock.
                if (this.m_BRADATORRequestMgr.IsLoggedIn)
                {

                    errorLoc = 110;
                    configRequest = new ConfigurationRequestClass();

                    errorLoc = 120;
                    agentReq = new AgentDetailsRequestClass();
                    errorLoc = 130;

                    //  Configure the request
                    configRequest.RequestType = RequestTypes.ReqTypeGet;
                    configRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                    errorLoc = 140;

                    //  Configure the request configuration item.
                    configRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.AgentConfiguration;
                    // The agent is looked up by the unique reference saved at row selection, so a
                    // row must have been selected in this session.
                    configRequest.RequestItem.CfgPReference = Convert.ToString(Session["OperatorUnique"]);
                    // Only one record is wanted: the selected operator.
                    configRequest.RequestItem.MaxRecords = 1;
                    errorLoc = 150;

                    // Send the request to retrieve the agent details.
                    rc = this.m_BRADATORRequestMgr.ExecuteRequest(configRequest);
                    // A failed read shows the request manager's last error details and returns its
                    // code; the inner finally still unlocks.
                    if (rc != ReturnCodes.NoErrors)
                    {
                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString, false, true, true);
                        return (rc);
                    }
                    errorLoc = 160;

                    if (rc == ReturnCodes.NoErrors)
                    {
                        errorLoc = 170;

                        // Extract the response.
                        rspAgentDetails = (AgentDetailsResponse)(configRequest.Response);
                        errorLoc = 180;

                        // Get and extract the details for this agent.
                        enumAgent = (BRADATOR.IEnumerator)rspAgentDetails;

                        enumAgent.Reset();
                        errorLoc = 190;

                        // Each pass overwrites origAgentDetails, so the last item wins; with
                        // MaxRecords 1 that is the single agent. If no item comes back,
                        // origAgentDetails stays null and the ToStr call below throws into the
                        // catch with errorLoc 220.
                        while (enumAgent.Next() == ReturnCodes.NoErrors)
                        {
                            errorLoc = 200;

                            origAgentDetails = (BRADATOR.AgentDetailsClass)(rspAgentDetails.ResponseItem);                        
                        }
                        errorLoc = 210;

                        agentReq.RequestSubType = RequestSubTypes.ReqSTypeAgentUpdate;
                        errorLoc = 220;

                        // Instantiate an agent details object which will be used to
                        //  store any updates to the agent.
                        newAgentDetails = (BRADATOR.AgentDetailsClass)(agentReq.RequestItem);
                        LogEvent(BRADATOR.LogLevels.DebugLog, errorLoc, m_ModuleID, this.ObjName, "OperatorMgt.ChangeOperator", "Agent src. " + origAgentDetails.ToStr());

                        errorLoc = 230;
                        // The retrieved agent's native data is copied in first, and only the
                        // fields set after this point are overwritten.
                        rc = newAgentDetails.CopyFrom(origAgentDetails.NativeObject, BRADATOR.DataSourceTypes.NativeDataItem);
                        errorLoc = 240;

                        // Copy all the details.
                        newAgentDetails.LoginName = txtLoginName.Text.ToUpper();
                        newAgentDetails.FullName = txtLoginName.Text.ToUpper();
                        errorLoc = 250;

                        // There are three cases. On Update with the mask untouched, the password
                        // kept in the session is reused. On Update with a typed value, that value
                        // is upper-cased. On Reset, the login name is used, so login "ops1" gets
                        // password "OPS1".
                        if (Reset == false)
                        {
                            if (!txtPassword.Text.Equals("***************"))
                            {
                                newAgentDetails.Password = txtPassword.Text.ToUpper();//To avoid exception in lib while igonring case
                            }
                            else
                            {
                                newAgentDetails.Password = (string)Session["OprPassword"];
                            }
                        }
                        else
                        {
                            newAgentDetails.Password = txtLoginName.Text.ToUpper();//To avoid exception in lib while igonring case
                        }
                        errorLoc = 260;
                        // Saving the new password lets a later Update with the mask untouched send
                        // the same value again.
                        Session["OprPassword"] = newAgentDetails.Password;
                        errorLoc = 270;


                        // Now try to update the agent details.
                        rc = this.m_BRADATORRequestMgr.ExecuteRequest(agentReq);
                        if (rc == ReturnCodes.NoErrors)
                        {
                            errorLoc = 280;
                            //Changing the password of the operator who is logged in.
                            if (string.Compare(origAgentDetails.AgentUniqueRef, this.m_BRADATORRequestMgr.LoggedInAgent.AgentUniqueRef, true) == 0)
                            {
                                errorLoc = 290;
                                this.m_BRADATORRequestMgr.LoggedInAgent.Password = newAgentDetails.Password;
                            }
                            SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                            errorLoc = 300;
                            //Reload the data
                            LoadOperators(false);
                        }
                        else
                        {
                            // A failed update shows the request manager's error details, and rc
                            // carries the failure code back to the caller.
                            SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString, false, true, true);
                        }

                    }
                }
            }
            finally
            {
                // Releases the lock taken at the top, with the same Lock flag, on every path after
                // the lock succeeded.
                this.UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (System.Exception excep)
        {
            GlobalLogException(10210, errorLoc, "WEB_UI", this.GetType().Name, "OperatorMgt.ChangeOperator", excep.GetType().FullName, excep.ToString());
            rc = ReturnCodes.ErrExceptions;
            HandlePageException(excep, false);
        }
        finally
        {

            // Drops the references to the request and detail objects on every exit path, including
            // the early returns.
            rspAgentDetails = null;
            newAgentDetails = null;
            origAgentDetails = null;
            agentReq = null;
            configRequest = null;
        }

        return (rc);
    }

    #endregion

    #region        Functions Implementations



    /// <summary>
    /// Function to Bind the grid with List Operators
    /// </summary>
    /// <returns>Return void.</returns>
    private void BindListWithGrid (PopulateOperator PopulateOperatorObj)
    {
        // Adds one BoundField per table column, with the column name used as both data field and
        // header. LoadOperators clears the grid columns first; without that, every reload would
        // repeat the columns.
        BoundField bField;
        foreach (DataColumn dc in ((PopulateGridControl)PopulateOperatorObj).Table.Columns)
        {
            bField = new BoundField();
            bField.DataField = dc.ColumnName;
            bField.HeaderText = dc.ColumnName;
            bField.HeaderStyle.CssClass = "labelfont";
            bField.ControlStyle.CssClass = "labelfont";
            bField.ItemStyle.CssClass = "labelfont";
            grvOperator.Columns.Add(bField);
        }

        // Binds to the same table whose columns were just added, so the fields and data line up.
        grvOperator.DataSource = ((PopulateGridControl)PopulateOperatorObj).Table;
        grvOperator.DataBind();
    }

    /// <summary>
    /// Function to Load the Operators from bpd
    /// </summary>
    /// <returns>Return code from SendBRADATORRequest().</returns>

    protected ReturnCodes LoadOperators(bool Lock)
    {
        // Starts at WinSystemError and is replaced by the lock result and then by the result of
        // GetOperators.
        ReturnCodes rc = ReturnCodes.WinSystemError;
        int errLoc = 101;
        try
        {
            // The page's first load passes true; ChangeOperator passes false because it already
            // holds the lock.
            rc = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, errLoc, m_ModuleID, GetType().Name, "OperatorMgt.LoadOperators: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return (rc);
            }
            try
            {
                // Clear data from the control.
                PopulateOperatorObj = null;
                grvOperator.Columns.Clear();

                // Get the operators and load into the list
                PopulateOperatorObj = new PopulateOperator(ref m_BRADATORRequestMgr, ref m_ProductEdition);
                // The session list is cleared before the fetch, so a stale list is not kept if the
                // fetch throws.
                Session["Operators"] = null;
                // Passes false because the lock is already held here.
                rc = GetOperators(PopulateOperatorObj, false);
                if (rc != ReturnCodes.NoErrors)
                {
                    SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString, false, true, true);
                }
                // Even after a failed fetch the object list is stored and the grid is bound, with
                // whatever the new object holds.
                Session["Operators"] = ((PopulateGridControl)PopulateOperatorObj).ArrayObjects;
                BindListWithGrid(PopulateOperatorObj);
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excep)
        {
            // The exception is logged with code 10200, and the caller receives ErrExceptions.
            GlobalLogException(10200, errLoc, m_ModuleID, GetType().Name, "OperatorMgt.LoadOperators", excep.GetType().FullName, excep.ToString());
            rc = ReturnCodes.ErrExceptions;
            HandlePageException(excep, false);
        }
        return rc;
    }

    /// <summary>
    /// Function to iterate the agent teams with their directory groups
    /// </summary>
    /// <returns>Return code from SendBRADATORRequest().</returns>
    public ReturnCodes TestFunc()
        {
        // Requests agent team details with the CCP subtype and walks each returned team item. For
        // each item it reads the agent details, looks the same item up again by AgentUniqueRef,
        // then steps through its directory group allocations and directory group details.
        ReturnCodes rcode = ReturnCodes.WinSystemError;

        int errLoc = 101;
        AgentTeamConfigurationRequestClass reqGetAgentTeams = null;
        AgentTeamConfigurationClass agentTConfigReqItem = null;
        AgentDetailsClass agentDetailsReqItem = null;
        DirectoryGroupAllocationResponseClass dirGroupAllResponse = null;
        DirectoryGroupDetailsResponseClass dirGroupDetailsReponse = null;
        IDataItem dataItem = null;
        string agentUniqueRef = string.Empty;
        RequestSubTypes reqSubType = RequestSubTypes.ReqSTypeNone;
        try
        {
            // The subtype is fixed here regardless of edition, unlike in GetOperators.
            reqSubType = BRADATOR.RequestSubTypes.ReqSTypeAgentTeamDetailsCCP;

            reqGetAgentTeams = new AgentTeamConfigurationRequestClass();
            errLoc = 110;
            reqGetAgentTeams.RequestSubType = reqSubType;
            errLoc = 120;
            rcode = m_BRADATORRequestMgr.ExecuteRequest(reqGetAgentTeams);
            if (rcode == ReturnCodes.NoErrors)
            {
                errLoc = 130;
                //Iterate the agent teams response.
                reqGetAgentTeams.Reset();
                errLoc = 140;
                while ((reqGetAgentTeams.Next() == ReturnCodes.NoErrors))
                {
                    errLoc = 150;
                    //Get the agentteam configuration details item.
                    agentTConfigReqItem = (AgentTeamConfigurationClass)(reqGetAgentTeams.RequestItem);
                    errLoc = 160;
                    //From the GetAgentTeams request item, retreive the agent details class
                    agentDetailsReqItem = (AgentDetailsClass)(agentTConfigReqItem.AgentDetails);
                    agentUniqueRef = agentDetailsReqItem.AgentUniqueRef;
                    // The index lookup returns the matching item through dataItem. If that item is
                    // not an AgentTeamConfigurationClass, the "as" cast gives null, and the next
                    // line throws into the catch.
                    rcode = reqGetAgentTeams.GetItemFromIndex("AgentUniqueRef", agentUniqueRef, out dataItem);
                    agentDetailsReqItem = (AgentDetailsClass)((dataItem as AgentTeamConfigurationClass).AgentDetails);
                    //Get the directory group allocation and iterate it
                    dirGroupAllResponse = (DirectoryGroupAllocationResponseClass)(agentTConfigReqItem.DirectoryGroupAllocation);
                    // Each nested response is reset and then read to its end with Next.
                    rcode = dirGroupAllResponse.Reset();
                    while (dirGroupAllResponse.Next() == ReturnCodes.NoErrors)
                    {
                        BRADATOR.DirectoryGroupAllocationClass dgAlloc = (BRADATOR.DirectoryGroupAllocationClass)(dirGroupAllResponse.ResponseItem);
                    }
                    //Get the dir group details and iterate it
                    dirGroupDetailsReponse = (DirectoryGroupDetailsResponseClass)(agentTConfigReqItem.DirectoryGroupDetails);
                    rcode = dirGroupDetailsReponse.Reset();
                    while (dirGroupDetailsReponse.Next() == ReturnCodes.NoErrors)
                    {
                        BRADATOR.DirectoryGroupDetailsClass dgDetails = (BRADATOR.DirectoryGroupDetailsClass)(dirGroupDetailsReponse.ResponseItem);
                    }
                }
            }
        }
        catch (System.Exception excep)
        {
            // Logged with code 10200 and the last errLoc reached; the method then returns
            // ErrExceptions.
            GlobalLogException(10200, errLoc, m_ModuleID, GetType().Name, "OperatorMgt.TestFunc", excep.GetType().FullName, excep.ToString());
            rcode = ReturnCodes.ErrExceptions;
            HandlePageException(excep, false);
        }
        finally
        {
            // Drops the request and item references on every exit path.
            dataItem = null;
            dirGroupDetailsReponse = null;
            dirGroupAllResponse = null;
            agentDetailsReqItem = null;
            agentTConfigReqItem = null;
            reqGetAgentTeams = null;

        }
        return rcode;
        }
        #endregion
}
