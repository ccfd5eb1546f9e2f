/*
 * Lets a user view team profiles drawn from an external source and edit one team's department
 * filter and its maximum number of imported records, with that maximum bounded by the remaining
 * contact licenses. A first GET loads the teams into the grid and into Session["Teams"]. Selecting
 * a row copies that team into the edit form and keeps its rule reference in
 * Session["RuleUniqueRef"]. Saving fetches the team profile again, sends a rule group update and a
 * rule item update only for values that changed, then reloads the grid. Every exchange with the
 * request manager runs under the session's write lock, and nested helpers receive false for Lock
 * while their caller holds it.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BRADATOR;

public partial class teamfiltering : PageEx, System.Web.SessionState.IRequiresSessionState
{
    #region Protected  Methods

    // declare controls here
    protected ValidationSummary ValidationSummary1;
    /// <summary>
    /// Shows page-level errors. SetErrorText fills it and makes it visible, and ResetUI hides and
    /// clears it on each pass.
    /// </summary>
    protected Label lblError;
    /// <summary>
    /// Rows are bound in the same order as Session["Teams"], so a selected row's SelectedIndex is
    /// used directly as an index into that list.
    /// </summary>
    protected GridView gridTeamProfile;
    /// <summary>
    /// Fieldset holding the grid. ResetUI shows it on a first load and hides it on postbacks, the
    /// opposite of fldGeneral and fldButtons.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl team_profile_fld;
    protected System.Web.UI.WebControls.TextBox txtTeam;
    /// <summary>
    /// Header cell for the department field. It gains a trailing asterisk when the selected team
    /// has a department, matching reqFldDepartment being enabled.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableCell lblDepartment;
    protected System.Web.UI.WebControls.TextBox txtDepartment;
    protected System.Web.UI.WebControls.RequiredFieldValidator reqFldDepartment;
    /// <summary>
    /// Holds the department search format hint, whose text ResetUI picks from the result of the
    /// version check.
    /// </summary>
    protected System.Web.UI.WebControls.Label lblDepttFormat;
    /// <summary>
    /// Parsed with Convert.ToInt32 in SaveTeams and SetMaxRecordsValidation, so text that is not an
    /// integer throws there and ends in those methods' catch blocks.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtMaxImportedRecs;
    protected System.Web.UI.WebControls.RequiredFieldValidator reqFldMaxRecords;
    /// <summary>
    /// Its bounds and message are rewritten by SetMaxRecordsValidation each time the remaining
    /// license count is computed.
    /// </summary>
    protected System.Web.UI.WebControls.RangeValidator valRangeMaxRecords;
    /// <summary>
    /// Shows the allowed range next to the max records field and is set together with the range
    /// validator.
    /// </summary>
    protected System.Web.UI.WebControls.Label lblMaxRecords;
    protected System.Web.UI.HtmlControls.HtmlTable tblFiltering;
    protected System.Web.UI.HtmlControls.HtmlGenericControl fldGeneral;
    /// <summary>
    /// Its caption is set in ResetUI; it is handled by btnUpdate_Click, the same save path as the
    /// toolbar image button.
    /// </summary>
    protected System.Web.UI.WebControls.Button btnUpdate;
    protected System.Web.UI.HtmlControls.HtmlGenericControl fldButtons;

    /// <summary>
    /// The Profile property of the base System.Web.UI.Page does not have the strong type
    /// of the specific generate class in the ASP.NET 2.0 webform. To retrieve the
    /// appropriately typed instance, we redefine the Profile property here to perform the
    /// type cast.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; }
    }

    /// <summary>
    /// Typed view of the application object, cast the same way as Profile; if the instance is of
    /// another type the cast throws InvalidCastException.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)base.Context.ApplicationInstance; }
    }
    #region InitializePage
    /// <summary>
    /// Method    : InitializePage
    /// Date      : 09/06/07
    /// Purpose   :This method inititalizes the values for Team filtering screen.
    /// </summary>

    protected override void InitializePage(object sender, EventArgs e)
    {
        // stepNo is advanced before each step so the catch block logs how far the method got;
        // every method in this class follows this pattern.
        int stepNo = 101;
        ReturnCodes retStat = ReturnCodes.WinSystemError;

        try
        {
            // Only a first GET resets the session state and fills the grid. Postbacks keep
            // Session["Teams"] from that load, which row selection depends on.
            if (IsPostBack == false)
            {
                stepNo = 110;
                //Initialize session variables
                Session["Teams"] = null;
                // Cleared so a rule reference left from an earlier visit is not treated as the
                // selected team by GetRemainingContactLicenses.
                Session["RuleUniqueRef"] = null;

                // LoadTeams takes and releases its own write lock, because true is passed.
                stepNo = 120;
                //Load Teams
                retStat = LoadTeams(true);
            }                       

            LogEvent(LogLevels.DebugLog, stepNo, m_ModuleID, base.ObjName,
                "teamfiltering.InitializePage", "Completed. RetCode: " + ((ReturnCodes)retStat).ToString());

        }
        catch (Exception excp)
        {
            // Exceptions are logged with the step reached and handed to HandlePageException;
            // nothing is rethrown to the caller.
            GlobalLogException(10200, stepNo, m_ModuleID, ObjName,
                "teamfiltering.InitializePage", excp.GetType().FullName, excp.ToString());

            HandlePageException(excp, false);
        }
    }
    #endregion InitializePage

    #region IsPageAllowedInOffline
    /// <summary>
    /// Method    : IsPageAllowedInOffline
    /// Date      : 08/12/06
    /// Purpose   :This property indicates whether the page should be served when the server is OFFLINE
    /// </summary>
    /// <returns>true, if page should be served when the server is OFFLINE</returns>
    protected override bool AllowInOffline
    {
        // The page is refused while the server is offline.
        get { return false; }
    }
    #endregion IsPageAllowedInOffline

    #region IsPageAllowedForCurrentPEL
    /// <summary>
    /// Method    : IsPageAllowedForCurrentPEL
    /// Date      : 9/1/06
    /// Purpose   :Determine whether this page is supported for the current PEL configuration; call base method as well 
    /// </summary>
    /// <returns>true if page is supported; false otherwise</returns>
    protected override bool AllowForCurrentPEL
    {
        get
        {
            // Only the enterprise edition value passes; any other edition is refused before the
            // base check runs.
            if (m_ProductEdition != ProductEditions.PelEnterpriseVal)
                return false;

            return base.AllowForCurrentPEL;
        }
    }
    #endregion IsPageAllowedForCurrentPEL

    #region IsOnlineLogin
    /// <summary>
    /// Method    : IsOnlineLogin
    /// Date      : 09/06/07
    /// Purpose   :This property indicates whether the page is online login screen or not
    /// </summary>
    /// <returns>true, if page is online login</returns>
    protected override bool IsOnlineLogin
    {

        // The flag lives on the master page, so Master must be of type MasterPage or the cast
        // throws.
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }
    #endregion IsOnlineLogin
    
    #region SetErrorText
    /// <summary>
    /// Method    : SetErrorText
    /// Date      : 09/06/07
    /// Purpose   : Method to set page specific error text
    /// </summary>

    /// <param name="txt">Text to be set as error text in page specific error control</param>
    /// <param name="addBullet">Flag whether "bullet codes" should be added to the beginning of the msg</param>

    protected override void SetErrorText(string txt, bool addBullet)
    {
        // With addBullet set, the bullet prefix from CommonDefs is added before the text is shown.
        if (addBullet)
            txt = CommonDefs.AppendBulletBeforeStr(txt);

        lblError.Text = txt;

        lblError.Visible = true;
    }
    #endregion SetErrorText

    #region GetErrorText
    /// <summary>
    /// Method    : GetErrorText
    /// Date      : 09/06/07
    /// Purpose   : Method to return page specific error text
    /// </summary>

    /// <returns>Page specific error text</returns>

    protected override string GetErrorText()
    {
        return lblError.Text;
    }
    #endregion GetErrorText

    #region ResetUI
    /// <summary>
    /// Method    : ResetUI
    /// Date      : 09/06/07
    /// Purpose   : Method to clean page UI
    /// </summary>

    protected override ReturnCodes ResetUI()
    {
        int stepNo = 101;
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        try
        {
            // The base reset runs first. Its return code is replaced by NoErrors below once every
            // step here has run without an exception.
            retStat = base.ResetUI();

            lblError.Visible = false;
            lblError.Text = string.Empty;

            stepNo = 110;

            MasterPage masterpage = (MasterPage)Master;
            // Controls on the master page are found by id; if one is missing, FindControl gives
            // null and the later member access throws into the catch.
            Label lblBlackBar = masterpage.FindControl("lblblackbar") as Label;

            stepNo = 120;
            masterpage.mainTitle = stringconstants.FLD_TEAMFILTERING;
            // A first GET shows only the team grid. A postback, such as a row selection or a save,
            // shows the edit form and toolbar instead.
            if (IsPostBack == false)
            {
                stepNo = 130;
                lblBlackBar.Text = stringconstants.FLD_TEAMFILTERING;

                stepNo = 140;
                //Make controls visible
                this.team_profile_fld.Visible = true;
                this.fldGeneral.Visible = false;
                this.fldButtons.Visible = false;

                stepNo = 150;
                btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;

                stepNo = 160;
                this.reqFldDepartment.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_DEPARTMENT_REQUIRED);
                // The department is optional until a team with a department is selected;
                // gridTeamProfile_SelectedIndexChanged then enables this validator.
                this.reqFldDepartment.Enabled = false;

                stepNo = 170;
                this.reqFldMaxRecords.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_MAX_RECORDS_REQUIRED);

                stepNo = 180;
                gridTeamProfile.EmptyDataText = stringconstants.TEXT_NOTEAM_PRESENT;

                stepNo = 190;
                // Binds the grid through the empty-grid populator so it has a bound state, and the
                // EmptyDataText set above can show when there are no teams.
                PopulateGridControl objPopulateEmptyGrid = 
                    new PopulateEmptyGrid(ref m_BRADATORRequestMgr);

                objPopulateEmptyGrid.BindWithGrid(ref gridTeamProfile, false);

                stepNo = 200;
                HtmlAnchor helpbutton = masterpage.FindControl("thispage") as HtmlAnchor;
                // The master page's help link opens the help topic for this page.
                helpbutton.Attributes.Add("onclick", "javascript:openhelp('teamfiltering')");
            }
            else
            {
                stepNo = 210;
                //Make controls invisible
                this.team_profile_fld.Visible = false;
                this.fldGeneral.Visible = true;
                this.fldButtons.Visible = true;

                stepNo = 220;
                ShowRequiredFldFooter(true);

                // The save image button is created in code and therefore has to be added again on
                // every postback; without re-adding it, its click event would not be raised. It is
                // placed in the master page's gray toolbar cell.
                stepNo = 230;
                //Registering save button event in master page
                ImageButton btnSave = new ImageButton();
                btnSave.ImageUrl = "Images/Save.gif";
                btnSave.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
                btnSave.Attributes.Add("onmouseover", "this.style.background='#336666'");
                btnSave.Attributes.Add("onmouseout", "this.style.background='silver'");
                // btnUpdate_Click takes EventArgs, which ImageClickEventHandler accepts because
                // ImageClickEventArgs derives from EventArgs.
                btnSave.Click += new ImageClickEventHandler(btnUpdate_Click);

                HtmlTableCell cellToolBar = (HtmlTableCell)masterpage.FindControl("graybar"); ;
                cellToolBar.Controls.Add(btnSave);

                stepNo = 240;
                Label lblDDLLabel1 = masterpage.FindControl("Label1") as Label;
                lblDDLLabel1.Visible = true;

                stepNo = 250;
                DropDownList ddlFilter = masterpage.FindControl("DropDownList1") as DropDownList;
                ddlFilter.Visible = true;

                stepNo = 260;
                // The Go button on the master page's bar is wired to btnGo_Click, which reloads
                // this page from scratch.
                Button btnDDL = masterpage.FindControl("Button1") as Button;
                btnDDL.Visible = true;
                btnDDL.Click += new EventHandler(btnGo_Click);

                stepNo = 300;
                // The same version check decides, in gridTeamProfile_SelectedIndexChanged and
                // SaveTeams, whether department wildcards are translated between their shown and
                // stored forms.
                if (AllowedForCiscoVersion(null) == ReturnCodes.NoErrors)
                {
                    lblDepttFormat.Text = stringconstants.LBL_DEPTT_SEARCH_FORMAT_CUCM4;
                }
                else
                {
                    lblDepttFormat.Text = stringconstants.LBL_DEPTT_SEARCH_FORMAT;
                }
            }

            stepNo = 350;
            retStat = ReturnCodes.NoErrors;

            LogEvent(LogLevels.GeneralLog, stepNo, m_ModuleID, base.ObjName,
                "teamfiltering.ResetUI", "Completed. RetCode: " + ((ReturnCodes)retStat).ToString());
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, ObjName,
                "teamfiltering.ResetUI", excp.GetType().FullName, excp.ToString());

            // ErrExceptions tells callers that an exception occurred and has already been passed
            // to HandlePageException.
            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        return retStat;
    }
    #endregion ResetUI

    #region btnGo_Click
    /// <summary>
    /// Method    : btnGo_Click
    /// Date      : 09/06/07
    /// Purpose   : Method that will be called when Go button on the global status bar is clicked
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        try
        {
            // Response.Redirect ends the current response by throwing ThreadAbortException, which
            // is expected and swallowed here. The new request is a GET rather than a postback, so
            // the grid view returns.
            Response.Redirect("teamfiltering.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
    }
    #endregion btnGo_Click
    
    #region gridTeamProfile_SelectedIndexChanged
    /// <summary>
    /// Method    : gridTeamProfile_SelectedIndexChanged
    /// Date      : 09/06/07
    /// Purpose   : Method that will be called when the selected index is chnaged.
    /// </summary>
    protected void gridTeamProfile_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        int stepNo = 101;
        ArrayList teams = null;
        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            // The row change runs under the write lock. On lock failure the status shows a lock
            // error and the form is left unchanged.
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                LogEvent(LogLevels.FailuresLog, stepNo, m_ModuleID, ObjName,
                    "teamfiltering.gridTeamProfile_SelectedIndexChanged", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                // Session["Teams"] holds the list bound in LoadTeams; the grid's SelectedIndex
                // indexes into it, so both must come from the same load.
                teams = ((ArrayList)Session["Teams"]);

                stepNo = 120;
                DirectoryTeams objTeam = (DirectoryTeams)teams[gridTeamProfile.SelectedIndex];

                // Cleared first so a team without a department does not keep the previous team's
                // value.
                this.txtDepartment.Text = string.Empty;

                stepNo = 130;
                if (!string.IsNullOrEmpty(objTeam.Department))
                {
                    stepNo = 140;
                    this.txtDepartment.Text = objTeam.Department.Trim();

                    // When the version check fails, stored wildcards are shown in the other form:
                    // each PERCENTAGE_STR becomes ASTERISK_STR and each UNDERSCORE_STR becomes
                    // QUESTION_MARK_STR, so "Sales" plus PERCENTAGE_STR appears as "Sales" plus
                    // ASTERISK_STR. SaveTeams applies the reverse before storing.
                    if (AllowedForCiscoVersion(null) != ReturnCodes.NoErrors)
                    {
                        stepNo = 150;
                        this.txtDepartment.Text = this.txtDepartment.Text.Replace
                             (CommonDefs.PERCENTAGE_STR, CommonDefs.ASTERISK_STR);

                        stepNo = 160;
                        this.txtDepartment.Text = this.txtDepartment.Text.Replace
                             (CommonDefs.UNDERSCORE_STR, CommonDefs.QUESTION_MARK_STR);
                    }
                }

                stepNo = 170;
                // A team that already has a department gets the required marker and an enabled
                // required validator; a team without one leaves the field optional.
                if (!string.IsNullOrEmpty(this.txtDepartment.Text))
                {
                    this.lblDepartment.InnerText = stringconstants.LBL_DEPARTMENT + "*";
                    this.reqFldDepartment.Enabled = true;
                }
                else
                {
                    this.lblDepartment.InnerText = stringconstants.LBL_DEPARTMENT;
                    this.reqFldDepartment.Enabled = false;
                }

                this.txtTeam.Text = objTeam.Team;
                this.txtMaxImportedRecs.Text = objTeam.MaxImportedRecords.ToString();

                stepNo = 180;
                // SaveTeams uses this reference to find the team's rule group and rule item, and
                // GetRemainingContactLicenses skips the group with it when summing the counts
                // other teams claim.
                Session["RuleUniqueRef"] = objTeam.RuleUniqueRef;
                stepNo = 190;
                // Recomputes the license range for this team without adding a page error. Lock is
                // false because the write lock is already held here.
                retStat = VerifyMaxRecords(false, false);

                stepNo = 200;

            }
            finally
            {
                // Runs on every exit from the inner try, including the early returns, so the lock
                // taken above is always released.
                UnlockWriteNHeartbeat(true);
            }

        }
        catch (Exception excp)
        {
            GlobalLogException(10210, stepNo, m_ModuleID, ObjName,
                "teamfiltering.gridTeamProfile_SelectedIndexChanged", excp.GetType().FullName, excp.ToString());

            HandlePageException(excp, false);
        }
    }
    #endregion gridTeamProfile_SelectedIndexChanged

    #region btnUpdate_Click
    /// <summary>
    /// Method    : btnUpdate_Click
    /// Date      : 09/06/07
    /// Parameter :(1)object
    ///            (2)EventArgs 
    /// Purpose   : Saving the team profile
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // SaveTeams takes the write lock itself and reports its errors on the page, so the return
        // code is not used here.
        SaveTeams(true);
    }
    #endregion btnUpdate_Click

    #region LoadTeams
    /// <summary>
    /// Method    : LoadTeams
    /// Date      : 09/06/07
    /// Parameter :(1)bool
    /// Purpose   : Method for loading Teams for configuration
    /// </summary>
    protected ReturnCodes LoadTeams(bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;

        int stepNo = 101;

        PopulateDirectorySynchs objExtSrcTeamEnum = null;
        ExtSourceTeamConfigRequestClass objExtSourceTeamRequest = null;

        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            // Lock is passed to both LockWrite and UnlockWriteNHeartbeat. SaveTeams passes false
            // when it reloads because it already holds the write lock.
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                LogEvent(LogLevels.FailuresLog, stepNo, m_ModuleID, ObjName,
                    "teamfiltering.LoadTeams", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return retStat;
            }

            try
            {
                stepNo = 120;
                // Cleared before the fetch so that, if the request fails, no list from an older
                // load is left in session.
                Session["Teams"] = null;

                stepNo = 130;
                // Columns are removed so a reload after a save starts from a grid with no columns
                // before BindWithGrid runs.
                gridTeamProfile.Columns.Clear();

                stepNo = 140;
                objExtSrcTeamEnum = new PopulateDirectorySynchs(ref m_BRADATORRequestMgr, ref m_ProductEdition);
                objExtSrcTeamEnum.OwnerPage = this;

                stepNo = 150;
                objExtSourceTeamRequest = new ExtSourceTeamConfigRequestClass();

                stepNo = 160;
                // Requests the external source team profile configuration; SaveTeams sends the
                // same type and subtype again before it updates.
                objExtSourceTeamRequest.RequestType = RequestTypes.ReqTypeConfiguration;
                objExtSourceTeamRequest.RequestSubType = RequestSubTypes.ReqSTypeExtSourceTeamProfile;

                stepNo = 170;
                retStat = m_BRADATORRequestMgr.ExecuteRequest(objExtSourceTeamRequest);
                // On failure the manager's error is shown through SetStatusTxtCommonMgrErrors and
                // LastError becomes ErrAlreadyReported, which tells callers the message is already
                // on the page. The same pattern recurs in the methods below.
                if (retStat != ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonMgrErrors();
                    m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                    return m_BRADATORRequestMgr.LastError;
                }

                stepNo = 180;
                objExtSrcTeamEnum.AddData(objExtSourceTeamRequest);

                // The session list and the grid rows come from the same populator, which keeps row
                // indexes aligned with list positions.
                Session["Teams"] = objExtSrcTeamEnum.ArrayObjects;
                retStat = objExtSrcTeamEnum.BindWithGrid(ref gridTeamProfile, true);

            }
            finally
            {
                // Releases the lock only when this call took it, mirroring LockWrite above.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.LoadTeams", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        finally
        {
            // References are dropped in every case, including when an exception occurs.
            objExtSrcTeamEnum = null;
            objExtSourceTeamRequest = null;
        }

        return retStat;
    }
    #endregion LoadTeams

    #region SaveTeams
    /// <summary>
    /// Method    : SaveTeams
    /// Date      : 09/06/07
    /// Parameter :(1)bool
    /// Purpose   : Method for saving the team configuration
    /// </summary>
    protected ReturnCodes SaveTeams(bool Lock)
    {
        int stepNo = 101;
        ReturnCodes retStat = ReturnCodes.WinSystemError;

        ExtSourceTeamConfigRequestClass objExtSourceTeamRequest = null;
        ExtSourceTeamConfigClass objExtSourceTeamConfig = null;
        ExtSourceRuleGroupResponseClass objExtSrcRuleGrpResponse = null;
        ExtSourceRuleGroupClass objExtSrcRuleGrp = null;
        IExtSourceRuleGroup objIExtSrcRuleGrp = null;
        ExtSourceRuleItemResponseClass objExtSrcRuleItemResponse = null;
        ExtSourceRuleItemClass objExtSrcRuleItem = null;
        IExtSourceRuleItem objIExtSrcRuleItem = null;
        IDataItem objItem = null;
        ExtSourceRuleGroupRequestClass objExtSrcRuleGroupReq = null;
        ExtSourceRuleItemRequestClass objExtSrcRuleItemReq = null;
        // Set when the max records value or the department is updated, so the grid is reloaded
        // only after an actual change.
        bool refreshData = false;
        string InitialVal = string.Empty,
            strNewVal = string.Empty;
        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                LogEvent(LogLevels.FailuresLog, stepNo, m_ModuleID, ObjName,
                    "teamfiltering.SaveTeams", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return retStat;
            }
            
            try
            {
                // When the manager is not logged in, nothing is saved and the NoErrors result from
                // the lock is returned.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    stepNo = 120;
                    objExtSourceTeamRequest = new ExtSourceTeamConfigRequestClass();

                    stepNo = 130;
                    objExtSrcRuleGroupReq = new ExtSourceRuleGroupRequestClass();

                    stepNo = 140;
                    objExtSrcRuleItemReq = new ExtSourceRuleItemRequestClass();

                    stepNo = 150;
                    objExtSourceTeamRequest.RequestType = RequestTypes.ReqTypeConfiguration;
                    objExtSourceTeamRequest.RequestSubType = RequestSubTypes.ReqSTypeExtSourceTeamProfile;

                    stepNo = 160;
                    // The team profile is fetched again so the updates are built from the server's
                    // current data rather than the copy behind the grid.
                    retStat = m_BRADATORRequestMgr.ExecuteRequest(objExtSourceTeamRequest);
                    if (retStat != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                        return m_BRADATORRequestMgr.LastError;
                    }

                    stepNo = 170;
                    // Reset followed by Next moves to the first item of the response, whose
                    // RequestItem carries the rule group and rule item responses used below.
                    objExtSourceTeamRequest.Reset();
                    objExtSourceTeamRequest.Next();

                    stepNo = 180;
                    objExtSourceTeamConfig = (ExtSourceTeamConfigClass)objExtSourceTeamRequest.RequestItem;

                    stepNo = 190;
                    objExtSrcRuleGrpResponse = (ExtSourceRuleGroupResponseClass)objExtSourceTeamConfig.ExtSourceRuleGroup;
                    objExtSrcRuleGrpResponse.Reset();

                    stepNo = 200;
                    objExtSrcRuleItemResponse = (ExtSourceRuleItemResponseClass)objExtSourceTeamConfig.ExtSourceRuleItem;
                    objExtSrcRuleItemResponse.Reset();

                    // Finds the selected team's rule group by SourceRuleUniqueRef, using the
                    // reference stored when the grid row was selected.
                    stepNo = 210;
                    //Get Required Item From List
                    retStat = objExtSrcRuleGrpResponse.GetItemFromIndex("SourceRuleUniqueRef",
                        Convert.ToString(Session["RuleUniqueRef"]), out objItem);

                    stepNo = 220;
                    objIExtSrcRuleGrp = (IExtSourceRuleGroup)objItem;

                    stepNo = 230;
                    // The license check runs on this freshly fetched group response, so no
                    // separate configuration request is sent. With showError true, an entry above
                    // the remaining count adds an error and stops the save with
                    // ErrAlreadyReported.
                    retStat = VerifyMaxRecords(ref objExtSrcRuleGrpResponse, true, false);
                    if (retStat != ReturnCodes.NoErrors)
                    {
                        stepNo = 240;
                        LogEvent(LogLevels.FailuresLog, stepNo, m_ModuleID, ObjName,
                            "teamfiltering.SaveTeams", "VerifyMaxRecords failed. RetCode: " + ((ReturnCodes)retStat).ToString());
                        return retStat;
                    }

                    stepNo = 250;
                    // The group is sent only when the entered count differs from the stored one: a
                    // stored 100 with 100 entered sends nothing, while 80 entered sends an update.
                    if (objIExtSrcRuleGrp.MaxRecords != Convert.ToInt32(this.txtMaxImportedRecs.Text))
                    {
                        stepNo = 180;
                        refreshData = true;

                        stepNo = 260;
                        objExtSrcRuleGroupReq.RequestSubType = RequestSubTypes.ReqSTypeExtSourceRuleGroupUpdate;

                        stepNo = 270;
                        // The update item is first filled from the found group's API object and
                        // only MaxRecords is changed afterwards, so every other group field is
                        // sent back as it was read.
                        objExtSrcRuleGrp = (ExtSourceRuleGroupClass)objExtSrcRuleGroupReq.RequestItem;

                        stepNo = 280;
                        retStat = objExtSrcRuleGrp.CopyFrom(objItem.APIObject, DataSourceTypes.ExtSourceRuleGroupData);

                        stepNo = 290;
                        objExtSrcRuleGrp.MaxRecords = Convert.ToInt32(this.txtMaxImportedRecs.Text);

                        stepNo = 300;
                        retStat = m_BRADATORRequestMgr.ExecuteRequest(objExtSrcRuleGroupReq);
                    }

                    // Without a group update, retStat still holds NoErrors from the license check
                    // and the save continues.
                    if (retStat != ReturnCodes.NoErrors)
                    {
                        this.SetStatusTxtCommonMgrErrors();
                        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                        return m_BRADATORRequestMgr.LastError;
                    }

                    //Check if department filter has been changed
                    stepNo = 310;
                    // The rule item holding the department filter is found with the same rule
                    // reference.
                    retStat = objExtSrcRuleItemResponse.GetItemFromIndex("SourceRuleUniqueRef",
                        Convert.ToString(Session["RuleUniqueRef"]), out objItem);

                    stepNo = 320;
                    objIExtSrcRuleItem = (IExtSourceRuleItem)objItem;

                    stepNo = 330;
                    // A null or empty stored value counts as empty, so an empty form field
                    // compared against it means no change.
                    if (string.IsNullOrEmpty(objIExtSrcRuleItem.PropertyValue))
                    {
                        InitialVal = string.Empty;
                    }
                    else
                    {
                        InitialVal = objIExtSrcRuleItem.PropertyValue.Trim();
                    }

                    stepNo = 340;
                    strNewVal = this.txtDepartment.Text.Trim();

                    // The trimmed value is written back so the form shows exactly what was
                    // compared and stored.
                    txtDepartment.Text = strNewVal; 

                    // When the version check fails, the value to store has its wildcards
                    // converted, ASTERISK_STR to PERCENTAGE_STR and QUESTION_MARK_STR to
                    // UNDERSCORE_STR, which is the reverse of the conversion used for display.
                    if (AllowedForCiscoVersion(null) != ReturnCodes.NoErrors)
                    {
                        stepNo = 350;
                        //Store in CRS format if not empty
                        if (!string.IsNullOrEmpty(strNewVal))
                        {
                            stepNo = 360;
                            strNewVal = strNewVal.Replace(CommonDefs.ASTERISK_STR, CommonDefs.PERCENTAGE_STR);

                            stepNo = 370;
                            strNewVal = strNewVal.Replace(CommonDefs.QUESTION_MARK_STR, CommonDefs.UNDERSCORE_STR);
                        }


                        //Store data in CCM format also
                        stepNo = 380;
                        // Stored-form characters typed into the box are turned into the shown form
                        // in the text box only; strNewVal was converted above and is not affected.
                        if (!String.IsNullOrEmpty(this.txtDepartment.Text))
                        {
                            stepNo = 390;
                            this.txtDepartment.Text = this.txtDepartment.Text.Replace(CommonDefs.PERCENTAGE_STR, CommonDefs.ASTERISK_STR);

                            stepNo = 400;
                            this.txtDepartment.Text = this.txtDepartment.Text.Replace(CommonDefs.UNDERSCORE_STR, CommonDefs.QUESTION_MARK_STR);
                        }
                    }

                    stepNo = 410;
                    // The comparison is case-sensitive, so a change in letter case alone counts as
                    // a change and is sent.
                    if (string.Compare(InitialVal, strNewVal, false) != 0)
                    {
                        stepNo = 420;
                        refreshData = true;

                        stepNo = 430;
                        objExtSrcRuleItemReq.RequestSubType = RequestSubTypes.ReqSTypeExtSourceRuleItemUpdate;

                        stepNo = 440;
                        objExtSrcRuleItem = (ExtSourceRuleItemClass)objExtSrcRuleItemReq.RequestItem;
                        
                        stepNo = 450;
                        // As with the group, the found item's API object is copied first and then
                        // only PropertyValue is replaced. objItem here is the rule item found
                        // above.
                        retStat = objExtSrcRuleItem.CopyFrom(objItem.APIObject, DataSourceTypes.ExtSourceRuleItemData);

                        stepNo = 460;
                        objExtSrcRuleItem.PropertyValue = strNewVal;

                        stepNo = 470;
                        retStat = m_BRADATORRequestMgr.ExecuteRequest(objExtSrcRuleItemReq);
                    }

                    // Without an item update, retStat holds the result of the rule item lookup.
                    if (retStat != ReturnCodes.NoErrors)
                    {
                        this.SetStatusTxtCommonMgrErrors();
                        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                        return m_BRADATORRequestMgr.LastError;
                    }
                    
                    stepNo = 480;
                    // Success is reported before any reload; a failing reload then shows its own
                    // error through LoadTeams.
                    this.SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);

                    if (refreshData)
                    {
                        // LoadTeams(false) runs under the write lock held here and rebinds both
                        // the grid and Session["Teams"] with the saved values.
                        retStat = LoadTeams(false);
                    }
                }
                stepNo = 490;
            }
            finally
            {
                // Releases the lock taken at the start only when Lock was true, as in the other
                // methods.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excp)
        {
            GlobalLogException(10210, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.SaveTeams", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        finally
        {
            // References are dropped on every exit path, including exceptions.
            objExtSrcRuleGrpResponse = null;
            objExtSrcRuleGrp = null;
            objIExtSrcRuleGrp = null;
            objExtSrcRuleItemResponse = null;
            objExtSrcRuleItem = null;
            objIExtSrcRuleItem = null;
            objItem = null;
            objExtSrcRuleGroupReq = null;
            objExtSrcRuleItemReq = null;
            objExtSourceTeamConfig = null;
            objExtSourceTeamRequest = null;
        }
        return retStat;
    }
    #endregion SaveTeams

    #region VerifyMaxRecords
    /// <summary>
    /// Method    : VerifyMaxRecords
    /// Date      : 01/04/08
    /// Purpose   :Retrieves remaining number of licenses and sets max records validation
    /// </summary>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes VerifyMaxRecords(bool showError, bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        int stepNo = 101;
        ExtSourceRuleGroupResponseClass objExtSrcRuleGroupResponse = null;
        try
        {
            // Passing a null response makes the other overload fetch group data through its own
            // configuration request.
            return VerifyMaxRecords(ref objExtSrcRuleGroupResponse, showError, Lock);
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.VerifyMaxRecords", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }

        return retStat;
    }
    #endregion VerifyMaxRecords

    #region VerifyMaxRecords
    /// <summary>
    /// Method    : VerifyMaxRecords
    /// Date      : 01/04/08
    /// Purpose   :Retrieves remaining number of licenses and sets max records validation
    /// </summary>
    /// <param name="ExtSrcRuleGrpResObj">ExtSrcRuleGrpResObj</param>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes VerifyMaxRecords(ref BRADATOR.ExtSourceRuleGroupResponseClass ExtSrcRuleGrpResObj, bool showError, bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;

        int stepNo = 101;
        int intContactsRemaining = 0;

        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            // A lock failure is only logged here; no error text is shown on the page.
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.VerifyMaxRecords: Lock failure", "", "");
                return retStat;
            }

            try
            {
                stepNo = 120;
                // Null means no group response is at hand, so GetRemainingContactLicenses sends
                // its own request; otherwise the given response is enumerated directly.
                if (ExtSrcRuleGrpResObj == null)
                {
                    stepNo = 130;
                    retStat = GetRemainingContactLicenses(out intContactsRemaining, false);
                }
                else
                {
                    stepNo = 140;
                    retStat = GetRemainingContactLicenses(ref ExtSrcRuleGrpResObj, out intContactsRemaining, false);
                }

                stepNo = 150;
                // The count becomes the range validator bounds and the range label; with
                // showError, an entry over the limit also adds a page error.
                return SetMaxRecordsValidation(intContactsRemaining, showError);

            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.VerifyMaxRecords", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }

        return retStat;
    }
    #endregion VerifyMaxRecords

    #region GetRemainingContactLicenses
    /// <summary>
    /// Method    : GetRemainingContactLicenses
    /// Date      : 01/04/08
    /// Purpose   :Retrieves remaining number of licenses from database
    /// </summary>
    /// <param name="ContactsRemaining">ContactsRemaining</param>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes GetRemainingContactLicenses(out int ContactsRemaining, bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;

        int stepNo = 101;
        ConfigurationRequestClass objConfigReq = null;
        IExtSourceRuleGroupResponse objIExtSrcRuleGrpResponse = null;
        
        // Zero is assigned first so the out value is defined on every return path, including a
        // lock failure.
        ContactsRemaining = 0;

        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.GetRemainingContactLicenses: Lock failure", "", "");
                return retStat;
            }

            try
            {
                stepNo = 120;
                objConfigReq = new ConfigurationRequestClass();
                // Asks for the contact licenses assigned to teams, returned as rule group
                // configuration data.
                objConfigReq.RequestSubType = RequestSubTypes.ReqSTypeCfgTeamAssignedContactLicenses;

                stepNo = 130;
                ((IConfiguration)objConfigReq.RequestItem).CfgPReference = "";
                ((IConfiguration)objConfigReq.RequestItem).CfgType = ICDConfigurationType.ExtSourceRuleGroupConfiguration; //To be compatible with current call
                ((IConfiguration)objConfigReq.RequestItem).MaxRecords = 100;
                
                
                stepNo = 140;
                // Sent while this method holds the lock, or while its caller does when Lock is
                // false.
                retStat = m_BRADATORRequestMgr.ExecuteRequest(objConfigReq);
                if (retStat != ReturnCodes.NoErrors)
                {
                    stepNo = 150;
                    SetStatusTxtCommonMgrErrors();
                    m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                    return ReturnCodes.ErrAlreadyReported;
                }

                stepNo = 160;
                // The response is read as a rule group response so the enumerating overload can
                // subtract each group's MaxRecords.
                objIExtSrcRuleGrpResponse = (IExtSourceRuleGroupResponse)objConfigReq.Response;

                stepNo = 170;
                // The lock state of this call covers the inner call, so false is passed there.
                return GetRemainingContactLicenses(ref objIExtSrcRuleGrpResponse, out ContactsRemaining, false);

            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.GetRemainingContactLicenses", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        finally
        {
            objConfigReq = null;
            objIExtSrcRuleGrpResponse = null;
        }

        return retStat;
    }
    #endregion GetRemainingContactLicenses

    #region GetRemainingContactLicenses
    /// <summary>
    /// Method    : GetRemainingContactLicenses
    /// Date      : 01/04/08
    /// Purpose   :Retrieves remaining number of licenses
    /// </summary>
    /// <param name="ExtSrcRuleGrpResObj">ExtSrcRuleGrpResObj</param>
    /// <param name="ContactsRemaining">ContactsRemaining</param>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes GetRemainingContactLicenses(ref BRADATOR.ExtSourceRuleGroupResponseClass ExtSrcRuleGrpResObj
        , out int ContactsRemaining, bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        int stepNo = 101;
        ContactsRemaining = 0;
        IExtSourceRuleGroupResponse objIExtSrcRuleGrpResponse = null;
        try
        {
            // The class reference is converted to its interface and forwarded with the same Lock
            // value.
            objIExtSrcRuleGrpResponse = ExtSrcRuleGrpResObj;
            stepNo = 110;
            return GetRemainingContactLicenses(ref objIExtSrcRuleGrpResponse, out ContactsRemaining, Lock);
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.GetRemainingContactLicenses", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }

        return retStat;
    }
    #endregion GetRemainingContactLicenses

    #region GetRemainingContactLicenses
    /// <summary>
    /// Method    : GetRemainingContactLicenses
    /// Date      : 01/04/08
    /// Purpose   :Retrieves remaining number of licenses
    /// </summary>
    /// <param name="ExtSrcRuleGrpResObj">ExtSrcRuleGrpResObj</param>
    /// <param name="ContactsRemaining">ContactsRemaining</param>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes GetRemainingContactLicenses(ref IExtSourceRuleGroupResponse ExtSrcRuleGrpResObj
        , out int ContactsRemaining, bool Lock)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        int stepNo = 101;
        LicenseDetailsClass lDetails = null;
        BRADATOR.IEnumerator objIExtSrcRuleGrpEnum = null;
        IExtSourceRuleGroup objIExtSrcRuleGrp = null;
        ContactsRemaining = 0;
        try
        {
            //Acquire Write Lock on BRADATORRequestMgr object so that no other operations from current session take place
            retStat = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retStat != ReturnCodes.NoErrors)
            {//Lock failure
                stepNo = 110;
                GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.GetRemainingContactLicenses: Lock failure", "", "");
                return retStat;
            }

            try
            {
                stepNo = 120;
                // GetLicenseDetails runs with false because the lock is handled here. If it fails,
                // its code is returned with ContactsRemaining left at 0.
                retStat = GetLicenseDetails(out lDetails, false);
                if (retStat != ReturnCodes.NoErrors)
                {
                    return retStat;
                }

                stepNo = 130;
                // Starts from the licensed contact count; the loop below subtracts what other
                // teams already claim.
                ContactsRemaining = lDetails.Contacts;

                // With a null response, only the licensed total is returned.
                if (ExtSrcRuleGrpResObj != null)
                {
                    stepNo = 140;
                    objIExtSrcRuleGrpEnum = (BRADATOR.IEnumerator)ExtSrcRuleGrpResObj;
                    retStat = objIExtSrcRuleGrpEnum.Reset();

                    stepNo = 150;
                    while (objIExtSrcRuleGrpEnum.Next() == ReturnCodes.NoErrors)
                    {
                        stepNo = 160;
                        objIExtSrcRuleGrp = ExtSrcRuleGrpResObj.ResponseItem;

                        stepNo = 170;
                        // Every group except the one whose SourceRuleUniqueRef matches the session
                        // reference (case ignored) is subtracted, because the selected team's own
                        // count is the value being edited. With no reference in session, all
                        // groups are subtracted. For example, 500 licensed contacts and groups of
                        // 100, 0 and 150, with the 150 group selected, gives 400.
                        if ((Session["RuleUniqueRef"] == null)
                        || (String.Compare(Convert.ToString(Session["RuleUniqueRef"]),
                            objIExtSrcRuleGrp.SourceRuleUniqueRef, true) != 0))
                        {
                            stepNo = 180;
                            // A MaxRecords of zero or less is not subtracted.
                            if (objIExtSrcRuleGrp.MaxRecords > 0)
                            {
                                ContactsRemaining -= objIExtSrcRuleGrp.MaxRecords;
                            }
                            LogEvent(LogLevels.GeneralLog, stepNo, m_ModuleID, ObjName,
                                "teamfiltering.GetRemainingContactLicenses",
                                "ContactsRemaining: " + ContactsRemaining.ToString()
                                    + ", ExtSrcRuleGrpObj.SourceUniqueRef: " + objIExtSrcRuleGrp.SourceUniqueRef
                                    + ", ExtSrcRuleGrpObj.SourceRuleUniqueRef: " + objIExtSrcRuleGrp.SourceRuleUniqueRef
                                    + ", ExtSrcRuleGrpObj.MaxRecords: " + objIExtSrcRuleGrp.MaxRecords.ToString());
                        }
                        
                    }
                    // Logs the final count and the number of groups enumerated.
                    LogEvent(LogLevels.WarningsLog, stepNo, m_ModuleID, ObjName,
                        "teamfiltering.GetRemainingContactLicenses", "ContactsRemaining: " + ContactsRemaining.ToString()
                        + ", ExtSrcRuleGrpEnum.Count: " + objIExtSrcRuleGrpEnum.Count.ToString());

                }

                stepNo = 190;
                // Reached only when the license details were read and, if a response was given, it
                // was fully enumerated.
                retStat = ReturnCodes.NoErrors;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.GetRemainingContactLicenses", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        finally
        {
            lDetails = null;
            objIExtSrcRuleGrp = null;

            objIExtSrcRuleGrpEnum = null;
        }

        return retStat;
    }
    #endregion GetRemainingContactLicenses

    #region SetMaxRecordsValidation
    /// <summary>
    /// Method    : SetMaxRecordsValidation
    /// Date      : 01/04/08
    /// Purpose   :Sets validation range
    /// </summary>
    /// <param name="contactsRemaining">contactsRemaining</param>
    /// <returns>ReturnCode</returns>
    protected ReturnCodes SetMaxRecordsValidation(int ContactsRemaining, bool showError)
    {
        ReturnCodes retStat = ReturnCodes.WinSystemError;
        int stepNo = 101;
        string ErrorText = string.Empty;
        try
        {
            // With no contacts left (0 or below), the message says only 0 may be entered and the
            // label shows the zero-only text.
            if (ContactsRemaining <= 0)
            {
                LogEvent(LogLevels.FailuresLog, stepNo, m_ModuleID, ObjName,
                    "teamfiltering.SetMaxRecordsValidation", "No contact remaining. Setting no contacts error message. ContactsRemaining: "
                        + ContactsRemaining.ToString());

                stepNo = 110;
                ErrorText = stringconstants.VALIDATION_CONTACT_LICENSE_LIMIT + " " + stringconstants.VALIDATION_ENTER_0_VAL;
                lblMaxRecords.Text = stringconstants.LBL_ZERO_DISABLE;
            }
            else
            {
                stepNo = 120;
                ErrorText = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " +
                    stringconstants.LBL_MAX_IMPORTED_RECORDS2 +". "+stringconstants.VALIDATION_RANGE_SPECIFIED;
                // For example, 250 remaining gives a label of "(0-250, " followed by
                // LBL_ZERO_DISABLE2 and ")", and a validator range from 0 to 250.
                lblMaxRecords.Text = "(0-" + ContactsRemaining.ToString() + ", "+stringconstants.LBL_ZERO_DISABLE2+")";
            }

            stepNo = 130;
            valRangeMaxRecords.ErrorMessage = CommonDefs.AppendBulletBeforeStr(ErrorText);
            // The bounds are set as strings on every call, so they follow the latest count
            // computed for the selected team.
            valRangeMaxRecords.MinimumValue = Convert.ToString(0);
            valRangeMaxRecords.MaximumValue = ContactsRemaining.ToString();

            stepNo = 140;
            // Only with showError, as in SaveTeams, is an over-limit entry reported. For example,
            // 300 entered with 250 remaining adds ErrorText to the page and returns
            // ErrAlreadyReported, which stops the save.
            if (showError && Convert.ToInt32(this.txtMaxImportedRecs.Text) > ContactsRemaining)
            {
                stepNo = 150;
                this.AppendErrorText(ErrorText, true, true);

                m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                return ReturnCodes.ErrAlreadyReported;
            }

            retStat = ReturnCodes.NoErrors;
        }
        catch (Exception excp)
        {
            GlobalLogException(10200, stepNo, m_ModuleID, GetType().Name,
                "teamfiltering.SetMaxRecordsValidation", excp.GetType().FullName, excp.ToString());

            retStat = ReturnCodes.ErrExceptions;

            HandlePageException(excp, false);
        }
        // NoErrors means the validation was set and the entered value, if it was checked, is
        // within the limit.
        return retStat;
    }
    #endregion SetMaxRecordsValidation

    #endregion Protected  Methods
}
