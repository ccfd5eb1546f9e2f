/*
 * Lists queues in a grid, fills an edit form from the selected row, and writes the edited queue
 * back through a chain of configuration requests before reloading the grid. State carries between
 * postbacks in Session: "Queues" holds the Queue objects of the last load and "QueueUnique" holds
 * the UniqueRef of the queue picked in the grid. The expected order is a first GET that loads the
 * grid, a postback from row selection that fills the form, then a postback from the update button
 * that validates and saves. Each server-side step brackets its work in
 * LockWrite/UnlockWriteNHeartbeat, and the nested calls shown pass false for their own lock flag.
 * The product edition decides what is shown and saved: emergency, night-service and priority
 * handling apply only to PelEnterpriseVal.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CommonRtns;
using BRADATOR;


public partial class queuemgt :  PageEx
{
    /// <summary>
    /// Queue objects from the last load, restored from Session["Queues"] on each postback.
    /// SetQueueDetails searches it to learn whether the selected queue already had an overflow or
    /// night-service number stored, so it holds data only after a postback where that session entry
    /// was set.
    /// </summary>
    private ArrayList ArrQueues;
    /// <summary>
    /// Created anew by each LoadQueues call. GetQueues fills it from the server, BindListWithGrid
    /// binds its Table, and its ArrayObjects list is what is stored in Session["Queues"].
    /// </summary>
    private PopulateQueue PopulateQueueObj;

    /// <summary>
    /// Runs on every request. It rebuilds validator messages and label texts and wires controls
    /// found on the master page by ID. On the first GET only the grid is loaded. On any postback
    /// the grid is hidden and the detail fieldsets are shown, and the save and synchronize buttons
    /// are added. Exceptions are logged with module 10200 and thisFunctionId and passed to
    /// HandlePageException with false.
    /// </summary>
    protected override void InitializePage(object sender, EventArgs e)
    {
        MasterPage masterPage = (MasterPage)Master;
        const int thisFunctionId = 101;
        try
        {
            lblError.Visible = false;
            lblError.Text = String.Empty;
            this.grvQueue.EmptyDataText = stringconstants.TEXT_NOQUEUE_PRESENT;
            String str;
            HtmlAnchor thispage;
            Label loggedInAgent;
            Label headondisplay;
            Button b;
            // Each destination validator gets the same message pattern: the invalid-destination
            // text, the field's label, then the allowed-range text, with a bullet put in front by
            // AppendBulletBeforeStr.
            str = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_QLOCATION +
                  ". " + stringconstants.TEXT_DESTINATION_RANGE;
            this.valExpLocation.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            str = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_EMERGENCYNUMBER_2 +
                  ". " + stringconstants.TEXT_DESTINATION_RANGE;
            this.valExpEmergency.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            str = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_OVERFLOWNUMBER_2 +
                  ". " + stringconstants.TEXT_DESTINATION_RANGE;
            this.valExpOverFlow.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            str = stringconstants.TEXT_INVALID_DESTINATION + " " +stringconstants.LBL_NIGHTSERVICENUBMER_2 +
                  ". " + stringconstants.TEXT_DESTINATION_RANGE ;            
            this.valExpNightService.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            str = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_PRIORITY_2 +
                  ". " + stringconstants.VALIDATION_RANGE_1_99;
            // The range validator and the required validator on priority share one message, so an
            // empty priority and an out-of-range one are reported with the same text.
            this.valRangePriority.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            this.reqFldPriority.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            str = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " +
                  stringconstants.LBL_MAXIMUMCALLS_2 + ". " + stringconstants.VALIDATION_RANGE_0_255;
            this.valRangeMaxCalls.ErrorMessage = CommonDefs.AppendBulletBeforeStr(str);
            this.RequiredFieldValidator3.ErrorMessage = CommonDefs.AppendBulletBeforeStr(
                stringconstants.VALIDATION_QUEUENAME);
            this.RequiredFieldValidator1.ErrorMessage = CommonDefs.AppendBulletBeforeStr(
                stringconstants.VALIDATION_QUEUELOCATION);

            // The four destination fields share one numeric-format hint, assigned through a
            // chained assignment.
            this.lblLocationMsg.Text = this.lblEmergencyMsg.Text = this.lblOverflowMsg.Text = 
                this.lblNightServiceMsg.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC;
            this.lblPriorityMsg.Text = stringconstants.LBL_PRIORITY_QUEUE;
            this.lblMaxNumberMsg.Text = stringconstants.LBL_INPUT_FORMAT_0TO255;
            // The master page must contain controls with these IDs and types. The lookups use 'as'
            // casts, so a missing control gives null and the next member access throws into the
            // catch below.
            thispage = masterPage.FindControl("thispage") as HtmlAnchor;
            thispage.Attributes.Add("onclick", "javascript:openhelp('queue')");
            loggedInAgent = masterPage.FindControl("lblLoggedinAgent") as Label;
            loggedInAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;
            headondisplay = masterPage.FindControl("lblblackbar") as Label;
            // The cancel button lives on the master page, so its Click handler is attached here on
            // every request. ASP.NET raises a control's event only if a handler is attached when
            // the postback is processed.
            b = masterPage.FindControl("Button1") as Button;
            b.Click += new System.EventHandler(this.Button1_Click);
            headondisplay.Text = stringconstants.QUEUEDEVICES_TITLE;
            masterPage.mainTitle = stringconstants.QUEUEDEVICES_TITLE;
            this.chkNoOperatorOverFlow.Text = stringconstants.TEXT_NOOPERATOROVERFLOW;
            this.btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
            this.btnSynchronizeWithCCM.Text = stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;

            // First GET: all detail fieldsets are hidden and the grid is loaded with columns
            // added. LoadQueues takes the lock itself because Lock is true.
            if (Page.IsPostBack == false)
            {
                // Load data for the page
                this.fldGeneral.Visible = false;
                this.fldEmergency.Visible = false;
                this.fldOverflow.Visible = false;
                this.fldNightService.Visible = false;
                this.fldButtons.Visible = false;
                this.ShowRequiredFldFooter(false);
				this.LoadQueues(true, true);
            }
            else
            {
                // This is a post back
                if(Session["Queues"] != null)
                {
                    this.ArrQueues = (ArrayList)Session["Queues"];
                }
				// Every postback switches the page to edit mode. The grid fieldset is hidden and
				// the general, overflow, night-service, emergency and button fieldsets are shown
				// before the edition check below.
				this.fldQueueGrid.Visible = false;
                this.fldGeneral.Visible = true;
                this.fldOverflow.Visible = true;
                this.fldButtons.Visible = true;
                this.fldNightService.Visible = true;
                this.fldEmergency.Visible = true;
                this.ShowRequiredFldFooter(true);
                // The Standard edition never shows the emergency and night-service fieldsets, even
                // though they were just made visible.
                if (this.m_ProductEdition == ProductEditions.PelStandardVal)
                {
                    this.fldEmergency.Visible = false;
                    this.fldNightService.Visible = false;
                }
                //add the imagebutton on header(top right)
                ImageButton imgBtnUpdate = new ImageButton();
                imgBtnUpdate.ImageUrl = "Images/Save.gif";
                imgBtnUpdate.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
                imgBtnUpdate.Attributes.Add("onmouseover", "this.style.background='#336666'");
                imgBtnUpdate.Attributes.Add("onmouseout", "this.style.background='silver'");
                imgBtnUpdate.Click += new ImageClickEventHandler(this.btnUpdate_Click);
                ImageButton imgBtnSynchronizeWithCCM = new ImageButton();
                imgBtnSynchronizeWithCCM.ImageUrl = "Images/synchronize.gif";
                imgBtnSynchronizeWithCCM.ToolTip = stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;
                imgBtnSynchronizeWithCCM.Attributes.Add("onmouseover", "this.style.background='#336666'");
                imgBtnSynchronizeWithCCM.Attributes.Add("onmouseout", "this.style.background='silver'");
                imgBtnSynchronizeWithCCM.Click += new ImageClickEventHandler(this.btnsynchronizewithccm_Click);
                HtmlTableCell grayBar = (HtmlTableCell)masterPage.FindControl("graybar");
                grayBar.Controls.Add(imgBtnUpdate);
                grayBar.Controls.Add(imgBtnSynchronizeWithCCM);
            }
        }
        catch (Exception ex)
        {
            // Any failure during page setup, including a missing master-page control, is logged
            // with thisFunctionId and shown through HandlePageException without rethrowing.
            GlobalLogException(10200, thisFunctionId, m_ModuleID, GetType().Name, "QueueMgt.InitializePage",
                               ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }
    /// <summary>
    /// This page always reports false, so it declares itself unavailable when offline; how that is
    /// enforced is up to PageEx.
    /// </summary>
    protected override bool AllowInOffline
    {
        get { return false; }
    }
    /// <summary>
    /// Reads and writes the online-login flag on the master page rather than on this page, so the
    /// master is where the value lives for the request.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get
        {
            MasterPage masterPage = (MasterPage)Master;
            return masterPage.IsOnlineLogin;
        }
        set
        {
            MasterPage masterPage = (MasterPage)Master;
            masterPage.IsOnlineLogin = value;
        }
    }
    /// <summary>
    /// Replaces the error label's text rather than appending to it, adds a bullet when asked, and
    /// makes the label visible. ValidEntries uses it for the max-calls message and AppendErrorText
    /// for the others.
    /// </summary>
    protected override void SetErrorText(String txt, bool addBullet)
    {
        if (addBullet)
            txt = CommonDefs.AppendBulletBeforeStr(txt);

        this.lblError.Text = txt;
        this.lblError.Visible = true;
    }
    protected override String GetErrorText()
    {
        return this.lblError.Text;
    }
    #region Events Delegeation
    /// <summary>
    /// Response.Redirect ends the request by throwing ThreadAbortException. The empty catch lets
    /// the redirect to the synchronize page finish without that exception reaching error handling.
    /// </summary>
    protected void btnsynchronizewithccm_Click(Object sender, EventArgs e)
    {
        try
        {
            Response.Redirect("synchronizeccm.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
    }
    /// <summary>
    /// Cross-field checks run first. Only if they pass is the queue written, with SetQueueDetails
    /// taking its own lock. Afterwards the form stays in edit mode, and the emergency and
    /// night-service fieldsets are shown only for Enterprise.
    /// </summary>
    protected void btnUpdate_Click(Object sender, EventArgs e)
    {
        try
        {
            if (ValidEntries())
            {
                SetQueueDetails(true);
                this.fldQueueGrid.Visible = false;
                this.fldGeneral.Visible = true;
                this.fldOverflow.Visible = true;
                this.fldButtons.Visible = true;
                if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
                {
                    this.fldNightService.Visible = true;
                    this.fldEmergency.Visible = true;
                }
            }            
        }
        catch (Exception ex)
        {
            GlobalLogException(10210 /*ModuleID*/, 0 /*Usecase ID*/, "WEB_UI",
				GetType().Name, "QueueMgt.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }
    protected void grvQueue_RowCreated(object sender, GridViewRowEventArgs e)
    {
        DataControlRowType lit = e.Row.RowType;
    }
    /// <summary>
    /// Fills the edit form from the Queue at the grid's SelectedIndex in Session["Queues"]. This
    /// assumes the grid rows are in the same order as that list; both come from the same
    /// PopulateQueue load. An empty or missing session list makes the index or cast throw, which
    /// ends in the catch.
    /// </summary>
    protected void grvQueue_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            this.ArrQueues = (ArrayList)Session["Queues"];
            Queue Queue = (Queue)this.ArrQueues[grvQueue.SelectedIndex];
            //Populating the grid
            this.txtName.Text = Queue.Name ;
            this.txtLocation.Text = Queue.Location;                        
            this.txtOverFlowNumber.Text =  Queue.OverflowNumber;
            this.txtMaximumNumber.Text = Queue.MaxCalls.ToString();
            if (Queue.NoOperatorOverflow)
            {
                this.chkNoOperatorOverFlow.Checked =true;
           
            }
            else
            {
                this.chkNoOperatorOverFlow.Checked = false;
            }
            // Every request SetQueueDetails sends is keyed by this value, so a save always targets
            // the row selected here.
            Session["QueueUnique"] = Queue.UniqueRef;
            this.fldQueueGrid.Visible = false;
            this.fldGeneral.Visible = true;
            this.fldOverflow.Visible = true;
            this.fldButtons.Visible = true;
            // Standard makes the name read-only and gray and hides priority. Enterprise makes the
            // name editable and also fills night service, priority and emergency. An edition
            // matching neither branch leaves those fields untouched.
            if (this.m_ProductEdition == ProductEditions.PelStandardVal)
            {
                this.fldNightService.Visible = false;
                this.fldEmergency.Visible = false;
                this.txtName.ReadOnly = true;
                this.txtName.ForeColor = System.Drawing.Color.Gray;
                this.priority.Visible = false;
            }
            else if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
            {
                this.txtName.ReadOnly = false;
                this.txtNightServicenumber.Text =  Queue.NightService;
                this.txtPriority.Text = Queue.Priority.ToString();
                this.txtEmergencyNumber.Text = Queue.Emergency ;
                this.fldNightService.Visible = true;
                this.fldEmergency.Visible = true;
            }
            // Shows the master page's Label1, DropDownList1 and Button1. Button1 is the cancel
            // control wired in InitializePage.
            MasterPage masterPage = (MasterPage)Master;
            Label lblheadonDisplay = masterPage.FindControl("Label1") as Label;
            lblheadonDisplay.Visible = true;
            DropDownList dd = masterPage.FindControl("DropDownList1") as DropDownList;
            dd.Visible = true;
            Button b = masterPage.FindControl("Button1") as Button;
            b.Visible = true;
        }
        catch (Exception ex)
        {
            GlobalLogException(10210 /*ModuleID*/, 0 /*Usecase ID*/, m_ModuleID,
				GetType().Name, "QueueMgt.grvQueue_SelectedIndexChanged", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }
    /// <summary>
    /// This function will redirect to same queues page
    /// after cancel operation
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            // Redirecting to the page itself starts a fresh GET. InitializePage then takes its
            // first-load branch, and the grid is shown again with the form discarded.
            Response.Redirect("queuemgt.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
    }
    #endregion
    #region Private and Protected Functions
    /// <summary>
    /// This method will validate all Entries done on Detailpage
    /// </summary>
    /// <returns></returns>
    private bool ValidEntries()
    {
        // The flag starts true and any failed rule clears it. No rule returns early, so all
        // failing messages end up on the page together.
        Boolean boolValidEntries = true;
        String sErrorStr = String.Empty;
        // To check the validation that OverFlow is not empty but MaxCall and NoOperator Overflow are not empty
        if (this.txtOverFlowNumber.Text.Equals(String.Empty))
        {
            // With no overflow number, a max-calls limit has nowhere to send calls. "0" counts as
            // no limit, matching SetQueueDetails, which writes no redirection when max calls is
            // empty or "0". Example: empty overflow with max calls "5" fails; empty overflow with
            // max calls "0" passes.
            if (!this.txtMaximumNumber.Text.Equals(String.Empty) && !this.txtMaximumNumber.Text.Equals("0"))
            {
                boolValidEntries = false;
                sErrorStr = stringconstants.TEXT_MAX_CALL_OVERFLOW_VALID + " " +
                            stringconstants.TEXT_OVERFLOW_VALID_DEST;
                this.SetErrorText(sErrorStr, true);
            }
            // The no-operator overflow also redirects to the overflow number, so checking it
            // without an overflow number fails as well.
            if (this.chkNoOperatorOverFlow.Checked)
            {
                boolValidEntries = false;
                sErrorStr = stringconstants.TEXT_NO_OP_OVERFLOW_VALID + " " + stringconstants.TEXT_OVERFLOW_VALID_DEST;
                this.AppendErrorText(sErrorStr, true, true);
            }
        }
        // To Check the validation that Emergency,Overflow and NightService numbers
        // don't match with Queue DDI
        if (m_ProductEdition == ProductEditions.PelEnterpriseVal &&(!this.txtEmergencyNumber.Text.Equals(String.Empty)) 
            && this.txtEmergencyNumber.Text == this.txtLocation.Text)
        {
            // Reached only for Enterprise, when the emergency number is non-empty and exactly
            // equal to the queue location. The comparison is ordinal and case-sensitive, and the
            // text is not trimmed.
            boolValidEntries = false;
            sErrorStr = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_EMERGENCYNUMBER_2 +
                        ". " + stringconstants.VALIDATION_SAME_AS_DDI;
            this.AppendErrorText(sErrorStr, true, true);
        }
        // An overflow equal to the queue location is rejected in every edition. Example: location
        // "2000" with overflow "2000" fails; overflow "2001" passes.
        if ((!this.txtOverFlowNumber.Text.Equals(String.Empty)) && this.txtOverFlowNumber.Text == this.txtLocation.Text)
        {
            boolValidEntries = false;
            sErrorStr = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_OVERFLOWNUMBER_2 +
                        ". " + stringconstants.VALIDATION_SAME_AS_DDI;
            this.AppendErrorText(sErrorStr, true, true);
        }
        // Night service follows the same rule as emergency and, like it, applies only to
        // Enterprise.
        if (m_ProductEdition == ProductEditions.PelEnterpriseVal &&(!this.txtNightServicenumber.Text.Equals(String.Empty) && this.txtNightServicenumber.Text == this.txtLocation.Text))
        {
            boolValidEntries = false;
            sErrorStr = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_NIGHTSERVICENUBMER_2 +
                        ". " + stringconstants.VALIDATION_SAME_AS_DDI;
            this.AppendErrorText(sErrorStr, true, true);
        }
        // If every rule passed, an error label shown earlier in this request is hidden so a
        // successful save shows no leftover message.
        if (boolValidEntries && this.lblError.Visible)
        {
            this.lblError.Visible = false;
        }
        return boolValidEntries;        
    }
	/// <summary>
	/// This function populates the Queue GridView with Queues
	/// The entire call lets you decide whether or not to lock
	/// If Lock == false, it is the responsibility of the caller
	/// to ensure that the Object is locked before calling this
	/// function. So it should wrap it in a
	/// LockWrite..UnlockWriteNHeartbeat pair to avoid deadlockss.
	/// Lock is set to false in case from btnUpdate_Click()
	/// </summary>
	/// <param name="addColumns"></param>
	/// <param name="Lock"></param>
	/// <returns></returns>
	protected ReturnCodes LoadQueues(Boolean addColumns, Boolean Lock)
	{
		const int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;
		
		try
		{
			// If the lock fails, the page shows a server-error and lock-failure status and
			// returns. Session["Queues"] and the grid keep their previous contents.
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.LoadQueues: Lock failure", "", "");

				this.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);

				 return retCode;
			}
			try
			{
				//clear grid
				this.grvQueue.Columns.Clear();
				//setup populating object
				this.PopulateQueueObj = null;
				// Each load builds a new PopulateQueue for GetQueues to fill, bound to the request
				// manager and the edition passed by reference.
				this.PopulateQueueObj = new PopulateQueue(ref this.m_BRADATORRequestMgr, ref m_ProductEdition);

				//Empty session value
				Session["Queues"] = null;

				// GetQueues gets false because this method already holds the lock, following the
				// bracket rule described above. Its return code becomes this method's result.
				// Session["Queues"] and the grid are refreshed even when it reports a failure, and
				// they then hold whatever was read before the failure.
				retCode = this.GetQueues(false);

				Session["Queues"] = this.PopulateQueueObj.ArrayObjects;

				//call helper function to bind grid with data
				this.BindListWithGrid(addColumns);
			}
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, m_ModuleID,
				GetType().Name, "QueueMgt.LoadQueues", ex.GetType().FullName, ex.ToString());
			retCode = ReturnCodes.ErrExceptions;
				HandlePageException(ex, false);
		}
		return retCode;
    }
	/// <summary>
	/// Should be called with a LockWrite..Heartbeat bracket
	/// </summary>
	/// <returns></returns>
	private ReturnCodes GetQueues(Boolean Lock)
	{
		// MAX_FUNC_ID moves to 110, 120 and 121 as stages start, so a logged exception records
		// which stage was reached.
		int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;
		//Request Classes
		ConfigurationRequest queueConfigRequest = null;
		ConfigurationRequest overflowConfigRequest = null;
		//Response Classes
		FilterItemDetailsResponse filterItems = null;
		FilterItemDetails filterItem = null;
		//General Classes
		BRADATOR.IEnumerator queueConfigEnumerator = null;
		Queue queue = null;
        #region Updated For DNS -1795- Nighservice
        EnvironmentPropertyClass environmentPropertyClass = null;
        EnvironmentPropertyResponse environmentPropertyResponse = null;
        #endregion

        try
		{

			// LoadQueues passes false here because its own lock already covers this read. If the
			// lock fails, nothing is read and no page status is set by this method.
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.GetQueues: Lock failure", "", "");

				 return retCode;
			}

			try
			{
				// If the manager is not logged in, nothing is read and the NoErrors from the lock
				// is returned with an empty list.
				if (this.m_BRADATORRequestMgr.IsLoggedIn)
				{
					//allocate request
					queueConfigRequest = new ConfigurationRequest();
					// Reads queue configuration with an empty parent reference, asking for at most
					// 100 records.
					queueConfigRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
					queueConfigRequest.RequestItem.CfgPReference = "";
					queueConfigRequest.RequestItem.CfgType = ICDConfigurationType.QueueConfiguration;		//Should be intercepted and overridden by the CMA
					//Max Number of records
					queueConfigRequest.RequestItem.MaxRecords = 100;
					
					//Execute Queue Config Request
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(queueConfigRequest);
					// A failed read puts the manager's error details on the page, and the next
					// branch then skips all population.
					if (retCode != ReturnCodes.NoErrors)
						SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, this.m_BRADATORRequestMgr.LastError,
							this.m_BRADATORRequestMgr.ErrorCode,
							this.m_BRADATORRequestMgr.ErrorString, true, true, true);
					MAX_FUNC_ID = 110;
					if (retCode == ReturnCodes.NoErrors)
					{
						//add data to view
						this.PopulateQueueObj.AddData(queueConfigRequest.Response);

						MAX_FUNC_ID = 120;
						// Enterprise only: each queue's Priority comes from a filter item whose
						// QueueUniqueRef equals the queue's UniqueRef. The response enumerator is
						// reset for every queue, so the work is queues times filter items. When
						// several items match, the last one read wins.
						if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
						{
							overflowConfigRequest = new ConfigurationRequest();
							overflowConfigRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
							overflowConfigRequest.RequestItem.CfgPReference = "";
							overflowConfigRequest.RequestItem.CfgType = ICDConfigurationType.FilterItemConfiguration;		//Yeah sure, all filters be of a QUEUE type, just don't let the user make this a Fax queue!
							//Max Number of records
							overflowConfigRequest.RequestItem.MaxRecords = 100;
					
							//Execute Queue Config Request
							retCode = this.m_BRADATORRequestMgr.ExecuteRequest(overflowConfigRequest);
							if (retCode != ReturnCodes.NoErrors)
								SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, this.m_BRADATORRequestMgr.LastError,
									this.m_BRADATORRequestMgr.ErrorCode,
									this.m_BRADATORRequestMgr.ErrorString, true, true, true);
						
							Queue tempQueue;
							for (int i = 0; i < this.PopulateQueueObj.ArrayObjects.Count; i++)
							{
								tempQueue = (Queue) this.PopulateQueueObj.ArrayObjects[i];
								filterItems = (FilterItemDetailsResponse)overflowConfigRequest.Response;
								queueConfigEnumerator = (BRADATOR.IEnumerator)filterItems;
								queueConfigEnumerator.Reset();
								while (queueConfigEnumerator.Next() == ReturnCodes.NoErrors)
								{
									filterItem = (FilterItemDetailsClass)filterItems.ResponseItem;
									if (filterItem.QueueUniqueRef == tempQueue.UniqueRef)
									{
										tempQueue.Priority = filterItem.FilterPriority;
									}
                                }//while
                            }//for
                        }
                        #region Updated For DNS -1795- Nighservice
                        overflowConfigRequest = null;
                        MAX_FUNC_ID = 121;
                        // Overflow and night-service numbers are stored as environment properties
                        // keyed by the queue's unique reference. This read runs in every edition,
                        // and its return code is what GetQueues returns on this path.
                        overflowConfigRequest = new ConfigurationRequest();
                        overflowConfigRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                        overflowConfigRequest.RequestItem.CfgPReference = "";
                        overflowConfigRequest.RequestItem.CfgType = ICDConfigurationType.EnvironmentPropConfiguration;		//Should be intercepted and overridden by the CMA
                        //Max Number of records
                        overflowConfigRequest.RequestItem.MaxRecords = 100;

                        //Execute Queue Config Request
                        retCode = this.m_BRADATORRequestMgr.ExecuteRequest(overflowConfigRequest);
                        if (retCode != ReturnCodes.NoErrors)
                            SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR, this.m_BRADATORRequestMgr.LastError,
                                this.m_BRADATORRequestMgr.ErrorCode,
                                this.m_BRADATORRequestMgr.ErrorString, true, true, true);

                        Queue queueTemp;
                        for (int i = 0; i < this.PopulateQueueObj.ArrayObjects.Count; i++)
                        {
                            queueTemp = (Queue)this.PopulateQueueObj.ArrayObjects[i];
                            environmentPropertyResponse = (EnvironmentPropertyResponse)overflowConfigRequest.Response;
                            queueConfigEnumerator = (BRADATOR.IEnumerator)environmentPropertyResponse;
                            queueConfigEnumerator.Reset();
                            while (queueConfigEnumerator.Next() == ReturnCodes.NoErrors)
                            {
                                environmentPropertyClass = (EnvironmentPropertyClass)environmentPropertyResponse.ResponseItem;
                                if (environmentPropertyClass.PropertyUnique == queueTemp.UniqueRef)
                                {

                                    // "Overflow_Number" fills OverflowNumber in every edition, and
                                    // "NS_Number" fills NightService only for Enterprise; other
                                    // property names are ignored. Example: a property whose
                                    // PropertyUnique equals a queue's UniqueRef, named
                                    // "Overflow_Number" with data "3001", sets that queue's
                                    // OverflowNumber to "3001".
                                    if (environmentPropertyClass.PropertyName.Equals("Overflow_Number"))
                                    {
                                        queueTemp.OverflowNumber = environmentPropertyClass.PropertyData;
                                    }
                                    else if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal && environmentPropertyClass.PropertyName.Equals("NS_Number"))
                                    {
                                        queueTemp.NightService = environmentPropertyClass.PropertyData;
                                    }
                                }
                            }//while
                        }//for
                        #endregion

                    }
				}
			}
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, "WEB_UI",
				GetType().Name, "QueueMgt.GetQueues", ex.GetType().FullName, ex.ToString());
			retCode = ReturnCodes.ErrExceptions;
			HandlePageException(ex, false);
		}
		finally
		{
			queueConfigRequest = null;
			queue = null;
			overflowConfigRequest = null;
			queueConfigEnumerator = null;
			filterItem = null;
			filterItems = null;
		}
		return retCode;
	}
	/// <summary>
	/// This function binds the grid with the PopulateQueueObj.Table object
	/// </summary>
	/// <param name="addColumns"></param>
	private void BindListWithGrid(Boolean addColumns)
	{
		// When addColumns is true, one BoundField is added per DataTable column, using the column
		// name as both data field and header, all with the "labelfont" class. When it is false,
		// the grid keeps the columns it has. LoadQueues clears the columns before calling, and
		// every call shown passes true, so the columns are rebuilt on each load.
		if (addColumns)
		{
			BoundField bf;
			//For each DataTable column
			foreach (DataColumn column in this.PopulateQueueObj.Table.Columns)
			{
				//instantiate new BoundField object
				bf = new BoundField();
				//set the datafield
				bf.DataField = column.ColumnName;
				//set the header text
                bf.HeaderText = column.ColumnName;
                bf.HeaderStyle.CssClass = "labelfont";
                bf.ControlStyle.CssClass = "labelfont";
                bf.ItemStyle.CssClass = "labelfont";
				//add it to the queue grid
				this.grvQueue.Columns.Add(bf);
			}
		}
		//Bind Grid
		this.grvQueue.DataSource = this.PopulateQueueObj.Table;
		this.grvQueue.DataBind();
	}
	/// <summary>
	/// This function sets up the queue with the relevant details
	/// The entire call lets you decide whether or not to lock
	/// If Lock == false, it is the responsibility of the caller
	/// to ensure that the Object is locked before calling this
	/// function. So it should wrap it in a
	/// LockWrite..UnlockWriteNHeartbeat pair to avoid deadlockss.
	/// Lock is set to true in case from btnUpdate_click()
	/// </summary>
	/// <param name="Lock"></param>
	/// <returns></returns>
	private void SetQueueDetails(bool Lock)
	{
		// Steps run in this order: update the queue details; prime night-service handling for
		// Enterprise; check and update the filter item and its hunt device; validate the
		// destinations; update the overflow records; update or delete the environment properties;
		// apply the Enterprise night-service rules; reload the grid. A failing step sets the page
		// status and returns at once, and steps already executed are not reversed. MAX_FUNC_ID
		// advances from 120 to 400 so a logged exception shows the step reached.
		int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;
		//General Classes
		BRADATOR.IEnumerator queueConfigEnumerator = null;
		ConfigurationRequest queueConfigRequest = null;
		QueueDetailsClass queueDetailsE = null, queueDetailsV = null;
		QueueConfigurationItemsClass queueConfigItems = null;
		QueueConfigurationItemsResponse queueConfigurationItemsResponse = null;
		//QDR
		QueueDetailsRequest queueDetailsReq = null;

		//Overflow
		QueueOverflowDetailsClass queueOverflowE = null, queueOverflowV = null;
		QueueOverflowDetailsRequest queueOverflowReq = null;
		QueueOverflowDetailsResponse queueMXCallOverflowRes = null;
		//Filter Items
		FilterItemDetailsClass filterItemE = null, filterItemV = null;
		FilterItemDetailsRequest filterItemsRequest = null;
		FilterItemDetailsResponse filterItems = null;
        #region Updated For DNS -1795- Nighservice
        EnvironmentPropertyClass environmentPropertyClass = null;
        EnvironmentPropertyRequest environmentPropertyReq = null;
        EnvironmentPropertyRequest environmentPropertyReqNS = null;
        #endregion
        //NNF
        NightServiceConfigMgr nightServiceConfigMgr = null;
		//Data
		ConfigurationRequest deviceDetailsConfigRequest = null;
		//NSFOR
		Queue tempQueue;
		try
		{
			// On lock failure nothing is written and the page shows a server-error and
			// lock-failure status.
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.SetQueueDetails: Lock failure", "", "");

				this.SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);

				return;
			}
			try
			{
				if (this.m_BRADATORRequestMgr.IsLoggedIn)
				{
					MAX_FUNC_ID = 120;
					//Allocate request
					queueConfigRequest = new ConfigurationRequest();
					queueConfigRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
					// Reads the one configuration record of the queue chosen in the grid, keyed by
					// Session["QueueUnique"]. Its details item and its overflow records are kept
					// for the later steps.
					queueConfigRequest.RequestItem.CfgPReference = Convert.ToString(Session["QueueUnique"]);
					queueConfigRequest.RequestItem.CfgType = ICDConfigurationType.QueueConfiguration;		//Should be overridden by CMA anyway
                    //Max records
					queueConfigRequest.RequestItem.MaxRecords = 1;
					
					//Execute Request
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(queueConfigRequest);
					if (retCode != ReturnCodes.NoErrors)
					{
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return ;
					}
					
					//Extract Data
					queueConfigurationItemsResponse = (QueueConfigurationItemsResponse)queueConfigRequest.Response;
					queueConfigItems = (QueueConfigurationItemsClass)queueConfigurationItemsResponse.ResponseItem;
					queueDetailsE = (QueueDetailsClass)queueConfigItems.QueueDetailsItem;
					queueMXCallOverflowRes = queueConfigItems.QueueOverflowDetailsItems;

					MAX_FUNC_ID = 130;
					//QDR
					queueDetailsReq = new QueueDetailsRequest();
					//copy native object into the QDR object
					queueDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeQueueDetailsUpdate;
					queueDetailsV = (QueueDetailsClass)queueDetailsReq.RequestItem;
					// The update request starts as a copy of the current server record, so fields
					// the form does not show keep their values. Only the unique ref, name and
					// location are overwritten from the form.
					retCode = queueDetailsV.CopyFrom(queueDetailsE.NativeObject, DataSourceTypes.NativeDataItem);
						
					//Fill in fields
					queueDetailsV.QueueUniqueRef = Convert.ToString(Session["QueueUnique"]);
					queueDetailsV.QueueName = this.txtName.Text;
					queueDetailsV.QueueLocation = this.txtLocation.Text;

					//Execute
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(queueDetailsReq);
					if (retCode != ReturnCodes.NoErrors)
					{
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return;
					}
					//N-NFOR
					if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
					{
						// Enterprise only: a NightServiceConfigMgr is primed from the updated
						// queue details here and used again near the end, after the overflow and
						// property writes. It is created only under this edition check, and its
						// later use sits behind the same check.
						nightServiceConfigMgr = new NightServiceConfigMgr(ref this.m_BRADATORRequestMgr);
						
						retCode = nightServiceConfigMgr.CopyFromQueueDetails(ref queueDetailsV, false);

					}
					//Update Filter Items
					MAX_FUNC_ID = 140;
					// Reads all filter items, up to 100, to find this queue's own item and to
					// check that no other item already holds the new location.
					deviceDetailsConfigRequest = new ConfigurationRequest();
					deviceDetailsConfigRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
					deviceDetailsConfigRequest.RequestItem.CfgPReference = "";
					deviceDetailsConfigRequest.RequestItem.CfgType = ICDConfigurationType.FilterItemConfiguration;		//Should be intercepted and overridden by the CMA
					//Max Number of records
					deviceDetailsConfigRequest.RequestItem.MaxRecords = 100;
					
					//Execute
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(deviceDetailsConfigRequest);
					if (retCode != ReturnCodes.NoErrors)
					{
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return;
					}
					
					filterItems = (FilterItemDetailsResponse)deviceDetailsConfigRequest.Response;
					queueConfigEnumerator = (BRADATOR.IEnumerator)filterItems;
					queueConfigEnumerator.Reset();

					MAX_FUNC_ID = 150;
					filterItemsRequest = new FilterItemDetailsRequest();
					filterItemsRequest.RequestSubType = RequestSubTypes.ReqSTypeFilterItemUpdate;
					MAX_FUNC_ID = 160;
                    // The item whose QueueUniqueRef matches the selected queue is copied into the
                    // update request. Any other item whose FilterItemData equals the new location,
                    // ignoring case, stops the save with the location-already-assigned message.
                    // Example: editing queue A to "2100" while queue B's item holds "2100" returns
                    // before any device, filter or overflow change.
                    while (queueConfigEnumerator.Next() ==
                           ReturnCodes.NoErrors)

                    {
                        MAX_FUNC_ID = 170;
                        filterItemE = (FilterItemDetailsClass)filterItems.ResponseItem;
                        MAX_FUNC_ID = 180;
						if (filterItemE.QueueUniqueRef.Equals(Convert.ToString(Session["QueueUnique"])))
						{
							MAX_FUNC_ID = 190;
							filterItemV = (FilterItemDetailsClass)filterItemsRequest.RequestItem;
							MAX_FUNC_ID = 200;
							retCode = filterItemV.CopyFrom(filterItemE.NativeObject, DataSourceTypes.NativeDataItem);
						}
						else if (string.Compare(filterItemE.FilterItemData, this.txtLocation.Text, true) == 0)
						{
                            #region Updated for DNS- -1802- Copy queue
                            MAX_FUNC_ID = 210;
							this.SetErrorText(stringconstants.TEXT_QUEUE_LOCATION_ALREADY_ASSIGNED,true);
							
							return;
                            #endregion
                        }
					}

					MAX_FUNC_ID = 220;
					//Allocate list device request
					ConfigurationRequestClass listDevConfig = new ConfigurationRequestClass();
					listDevConfig.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
					MAX_FUNC_ID = 230;
					listDevConfig.RequestItem.CfgType = ICDConfigurationType.HuntDeviceConfiguration;
					listDevConfig.RequestItem.MaxRecords = 1000;
					MAX_FUNC_ID = 240;
					retCode = m_BRADATORRequestMgr.ExecuteRequest(listDevConfig);
					if (retCode != ReturnCodes.NoErrors)
					{
						MAX_FUNC_ID = 250;
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);
						return;
					}
					
					MAX_FUNC_ID = 260;
					retCode = listDevConfig.AddIndex("DeviceIdentifier");	// We need this for Syncing with the Dev Groups
					if (retCode != ReturnCodes.NoErrors)
					{
						MAX_FUNC_ID = 270;
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return;
					}
					MAX_FUNC_ID = 280;
					retCode = listDevConfig.RefreshIndex("DeviceIdentifier");

					//Sync with the Dev Group
					MAX_FUNC_ID = 290;
					// Moves the queue's prequeue hunt device to the new location. When the sync
					// leaves ErrorCode 55, the location is taken by another device and the
					// location-not-available message is shown; any other failure shows the
					// manager's errors.
					retCode = this.SyncWithMainDeviceGroupList(ref listDevConfig, ref filterItemV, this.txtLocation.Text, false);
					if (retCode != ReturnCodes.NoErrors)
					{
						MAX_FUNC_ID = 300;
						if (this.m_BRADATORRequestMgr.ErrorCode == 55)		//COM_E_DEVICE_LOCATION_ALREADY_EXISTS
						{
                            MAX_FUNC_ID = 310;
							this.SetErrorText(stringconstants.TEXT_QUEUE_LOCATION_NOT_AVAIL, true);
						}
						else
						{
							MAX_FUNC_ID = 320;
							this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);
						}
						return;
					}
					//Update Filter Item
					MAX_FUNC_ID = 330;
					// The filter item is written only after the device sync succeeds. It gets the
					// unique ref and the location from the form.
					filterItemV.QueueUniqueRef = Convert.ToString(Session["QueueUnique"]);
					filterItemV.FilterItemData = this.txtLocation.Text;
					MAX_FUNC_ID = 340;
					if (m_ProductEdition == ProductEditions.PelEnterpriseVal)
					{
						MAX_FUNC_ID = 350;
						// Enterprise only. Convert.ToInt32 throws on empty or non-numeric text,
						// which ends in the catch block below.
						filterItemV.FilterPriority = Convert.ToInt32(this.txtPriority.Text);
					}
					MAX_FUNC_ID = 360;
					// The route tag is the queue name followed by " Queue"; for example, the name
					// "Sales" gives "Sales Queue".
					filterItemV.RouteTag = this.txtName.Text + " Queue";
					
					//Execute
					MAX_FUNC_ID = 370;
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(filterItemsRequest);
					if (retCode != ReturnCodes.NoErrors)
					{
						MAX_FUNC_ID = 380;
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return;
					}
					
					//Update Overflows
					MAX_FUNC_ID = 390;
					//Validate the Overflows, and NightService Entries
					retCode = this.ValidateOverflowsAndNightService(ref listDevConfig, false);
					// A destination that names a station, user or application device fails here.
					// The messages are already on the page, so the method just returns, leaving
					// the queue details, hunt device and filter item as saved above.
					if (retCode != ReturnCodes.NoErrors)
						//Since we Have set the error text Inside this function, we can return from here itself
						return;
					MAX_FUNC_ID = 400;
					// The overflow update request is built only from overflow records that already
					// exist on the server for this queue, each copied first so unchanged fields
					// keep their values. A type with no existing record is not created. Emergency
					// records are included only for Enterprise.
					queueConfigEnumerator = (BRADATOR.IEnumerator)queueMXCallOverflowRes;
					queueOverflowReq = new QueueOverflowDetailsRequest();
					queueOverflowReq.RequestSubType = RequestSubTypes.ReqSTypeQueueOverflowUpdate;
					queueOverflowReq.Clear();
					queueOverflowReq.Reset();
					queueConfigEnumerator.Reset();

					while (queueConfigEnumerator.Next() == ReturnCodes.NoErrors)
					{
						queueOverflowE = (QueueOverflowDetailsClass)queueMXCallOverflowRes.ResponseItem;
						if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal && queueOverflowE.OverflowType == ICDOverflowType.EmergencyOverflow)
						{
							// AddInfoItems(1) followed by Next() appends an item and moves onto
							// it, so RequestItem refers to the new entry before it is filled.
							queueOverflowReq.AddInfoItems(1);
							queueOverflowReq.Next();
							queueOverflowV = (QueueOverflowDetailsClass)queueOverflowReq.RequestItem;
							retCode = queueOverflowV.CopyFrom(queueOverflowE.NativeObject, DataSourceTypes.NativeDataItem);
							// A filled emergency number redirects to that device. An empty one
							// sets no redirection with the destination "None".
							if (!(this.txtEmergencyNumber.Text.Equals(String.Empty)))
							{
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.DeviceRedirection;
								queueOverflowV.OverflowDestination = this.txtEmergencyNumber.Text;
							}
							else
							{
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.NoRedirection;
								queueOverflowV.OverflowDestination = "None";
							}
						}
						//MaxCalls
						if (queueOverflowE.OverflowType == ICDOverflowType.QueuedLimitOverflow)
						{
							queueOverflowReq.AddInfoItems(1);
							queueOverflowReq.Next();
							queueOverflowV = (QueueOverflowDetailsClass)queueOverflowReq.RequestItem;
							retCode = queueOverflowV.CopyFrom(queueOverflowE.NativeObject, DataSourceTypes.NativeDataItem);
							
							// Example: max calls "5" with overflow "2001" stores OverflowData 5
							// and a device redirection to "2001". Max calls empty or "0" stores
							// OverflowData 1, no redirection and "None", matching the ValidEntries
							// rule that treats "0" as no limit.
							if (!(this.txtMaximumNumber.Text.Equals(String.Empty)) && !(this.txtMaximumNumber.Text.Equals("0")))
							{
								queueOverflowV.OverflowData = Convert.ToInt32(this.txtMaximumNumber.Text);
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.DeviceRedirection;
								queueOverflowV.OverflowDestination = this.txtOverFlowNumber.Text;
							}
							else
							{
								queueOverflowV.OverflowData = 1;
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.NoRedirection;
								queueOverflowV.OverflowDestination = "None";
							}
						}
						//No Operator Overflow
						if (queueOverflowE.OverflowType == ICDOverflowType.NoAgentsOverflow)
						{
							queueOverflowReq.AddInfoItems(1);
							queueOverflowReq.Next();
							queueOverflowV = (QueueOverflowDetailsClass)queueOverflowReq.RequestItem;
							retCode = queueOverflowV.CopyFrom(queueOverflowE.NativeObject, DataSourceTypes.NativeDataItem);
							// The no-operator overflow uses the overflow number as its
							// destination. OverflowData is 0 in both cases, and only the
							// redirection type and destination change with the checkbox.
							if (!(this.chkNoOperatorOverFlow.Checked))
							{
								queueOverflowV.OverflowData = 0;
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.NoRedirection;
								queueOverflowV.OverflowDestination = "None";
							}
							else
							{
								queueOverflowV.OverflowData = 0;
								queueOverflowV.OverflowDestinationType = ICDRedirectionType.DeviceRedirection;
								queueOverflowV.OverflowDestination = this.txtOverFlowNumber.Text;
							}
						}
					}
					
					//Execute
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(queueOverflowReq);
					if (retCode != ReturnCodes.NoErrors)
					{
						this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

						return;
					}

					//Set Queue Property
                    #region Updated For DNS -1795- Nighservice
                    environmentPropertyReq = new EnvironmentPropertyRequest();
					// Two property requests are built: one for updates and one for deletes. A
					// filled field writes its property. An empty field deletes the property only
					// when the cached queue in ArrQueues shows a value was stored. Example: cached
					// OverflowNumber "3001" with an empty field queues a delete of
					// "Overflow_Number"; an empty cached value queues nothing.
					environmentPropertyReq.RequestSubType = RequestSubTypes.ReqSTypeEnvPropUpdate;
					environmentPropertyReq.Clear();
					environmentPropertyReq.Reset();
                    environmentPropertyReqNS = new EnvironmentPropertyRequest();
                    environmentPropertyReqNS.RequestSubType = RequestSubTypes.ReqSTypeEnvPropDelete;
                    environmentPropertyReqNS.Clear();
                    environmentPropertyReqNS.Reset();
					//Overflow Number
                    
                    if (!this.txtOverFlowNumber.Text.Equals(String.Empty))
                    {
                        environmentPropertyReq.AddInfoItems(1);
                        environmentPropertyReq.Next();
                        environmentPropertyClass = (EnvironmentPropertyClass)environmentPropertyReq.RequestItem;
                        environmentPropertyClass.PropertyName = "Overflow_Number";
                        environmentPropertyClass.PropertyUnique = Convert.ToString(Session["QueueUnique"]);
                        environmentPropertyClass.PropertyData = this.txtOverFlowNumber.Text;
                    }
                    else
                    {
                        // The cached list is searched by unique ref, ignoring case, and the loop
                        // stops at the first match. ArrQueues must have been restored from Session
                        // in InitializePage.
                        for (int i = 0; i <= ArrQueues.Count - 1; i++)
                        {
                            tempQueue = (Queue)ArrQueues[i];
                            if (string.Compare(Convert.ToString(Session["QueueUnique"]), tempQueue.UniqueRef, true) == 0 && !(string.IsNullOrEmpty(tempQueue.OverflowNumber)))
                            {
                                environmentPropertyReqNS.AddInfoItems(1);
                                environmentPropertyReqNS.Next();
                                environmentPropertyClass = (EnvironmentPropertyClass)environmentPropertyReqNS.RequestItem;
                                environmentPropertyClass.PropertyName = "Overflow_Number";
                                environmentPropertyClass.PropertyUnique = Convert.ToString(Session["QueueUnique"]);
                                break;
                            }
                            
                        }
                    }
                    #region Updated For DNS -1795- Nighservice
                    //NighService Number
                    if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
                    {
                        // Night service follows the same write-or-delete rule under the
                        // "NS_Number" name, and only for Enterprise.
                        if (!string.IsNullOrEmpty(this.txtNightServicenumber.Text))
                        {
                            environmentPropertyReq.AddInfoItems(1);
                            environmentPropertyReq.Next();
                            environmentPropertyClass = (EnvironmentPropertyClass)environmentPropertyReq.RequestItem;
                            environmentPropertyClass.PropertyName = "NS_Number";
                            environmentPropertyClass.PropertyUnique = Convert.ToString(Session["QueueUnique"]);
                            environmentPropertyClass.PropertyData = this.txtNightServicenumber.Text;
                        }
                        else
                        {
                            for (int i = 0; i <= ArrQueues.Count - 1; i++)
                            {
                                tempQueue = (Queue)ArrQueues[i];
                                if (string.Compare(Convert.ToString(Session["QueueUnique"]), tempQueue.UniqueRef, true) == 0 && !(string.IsNullOrEmpty( tempQueue.NightService)))
                                {
                                    environmentPropertyReqNS.AddInfoItems(1);
                                    environmentPropertyReqNS.Next();
                                    environmentPropertyClass = (EnvironmentPropertyClass)environmentPropertyReqNS.RequestItem;
                                    environmentPropertyClass.PropertyName = "NS_Number";
                                    environmentPropertyClass.PropertyUnique = Convert.ToString(Session["QueueUnique"]);
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    //Execute
					if (environmentPropertyReq.Count > 0)
                    {
                        // Each request is sent only if it holds items, so a save that leaves both
                        // numbers empty and had nothing stored sends neither.
                        retCode = this.m_BRADATORRequestMgr.ExecuteRequest(environmentPropertyReq);
                        if (retCode != ReturnCodes.NoErrors)
                        {
                            this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

                            return;
                        }
                    }
                    if (environmentPropertyReqNS.Count > 0)
                    {
                        retCode = this.m_BRADATORRequestMgr.ExecuteRequest(environmentPropertyReqNS);
                        if (retCode != ReturnCodes.NoErrors)
                        {
                            this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

                            return;
                        }
                    }
                    #endregion

                    if (this.m_ProductEdition == ProductEditions.PelEnterpriseVal)
					{
						
						// Enterprise: the night-service manager reloads the queue properties, then
						// applies its update with the three rule flags set. The update runs only
						// if the reload returned NoErrors.
						retCode = nightServiceConfigMgr.LoadQueueProperties(true);
                        #region Updated For DNS -1795- Nighservice
                        nightServiceConfigMgr.WorkingDaysRule = true;
                        #endregion
                        #region Updated For DNS -1799- Remove NS Number Rule
                        nightServiceConfigMgr.NoNightServiceNumRule = true;
                        #endregion
                        //The cannot be no NS Business DN, if there is Nightservice

                        nightServiceConfigMgr.NightServiceNumRule = true;

                        if (retCode == ReturnCodes.NoErrors)
                            retCode = nightServiceConfigMgr.UpdateNightServiceConfig();
						if (retCode != ReturnCodes.NoErrors)
						{
							// If the manager recorded no error of its own, its LastError is set to
							// this failure code, so SetStatusTxtAndMgrErrors has a failure to
							// report.
							if (this.m_BRADATORRequestMgr.LastError == ReturnCodes.NoErrors)
							{
								this.m_BRADATORRequestMgr.LastError = retCode;
							}
							this.SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);

							return;
						}
					}
					else
					{
						// Other editions have no night-service step, so reaching this point counts
						// as success.
						retCode = ReturnCodes.NoErrors;
					}

					//copyback
					if (retCode == ReturnCodes.NoErrors)
					{
						// After a full save the grid data is reloaded with addColumns true and
						// Lock false, because this method still holds the lock. Session["Queues"]
						// then holds the saved values for the next edit.
						this.SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
						//reread data from the server
						this.LoadQueues(true, false);
					}
				}
			}
			finally
			{
				this.UnlockWriteNHeartbeat(Lock);
			}

		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, "WEB_UI",
				GetType().Name, "QueueMgt.SetQueueDetails", ex.GetType().FullName, ex.ToString());

			HandlePageException(ex, false);

		}
        finally
        {
            //NSFOR
            tempQueue = null;
            //General Classes
            queueConfigEnumerator = null;
            queueConfigRequest = null;
            queueDetailsE = null;
            queueDetailsV = null;
            queueConfigItems = null;
            queueConfigurationItemsResponse = null;
            //QDR
            queueDetailsReq = null;

            //Overflow
            queueOverflowE = null;
            queueOverflowV = null;
            queueMXCallOverflowRes = null;
            queueOverflowReq = null;
            //Filter Items
            filterItemE = null;
            filterItems = null;
            filterItemV = null;
            filterItemsRequest = null;
            //NNF
            nightServiceConfigMgr = null;
            //Data
            deviceDetailsConfigRequest = null;
            environmentPropertyReq = null;
            environmentPropertyReqNS = null;
            environmentPropertyClass = null;
            GC.Collect();
        }
	}
	/// <summary>
	/// This function will sync with the main device list
	/// Client assumes NO locking
	/// </summary>
	/// <param name="QueueFilterItem"></param>
	/// <param name="NewQueueLocation"></param>
	/// <param name="Lock"></param>
	/// <returns></returns>
	protected ReturnCodes SyncWithMainDeviceGroupList(ref FilterItemDetailsClass QueueFilterItem, String NewQueueLocation, Boolean Lock)
	{
		const int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;

		ConfigurationRequestClass listDevConfig = null;

		try
		{
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.SyncWithMainDeviceGroupList: Lock failure", "", "");

				return retCode;
			}
			try
			{
				// Reads and indexes the hunt-device list itself, then delegates to the overload
				// that takes the list. SetQueueDetails calls that overload directly because it
				// needs the same list again for destination validation.
				listDevConfig = new ConfigurationRequestClass();
				listDevConfig.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
				listDevConfig.RequestItem.CfgType = ICDConfigurationType.HuntDeviceConfiguration;
				listDevConfig.RequestItem.MaxRecords = 1000;
				//Execute
				retCode = m_BRADATORRequestMgr.ExecuteRequest(listDevConfig);
				// Read and index failures are returned as they are, without setting page status,
				// so the caller decides what to show.
				if (retCode != ReturnCodes.NoErrors)
				{
					return retCode;
				}
				retCode = listDevConfig.AddIndex("DeviceIdentifier");	// We need this for Syncing with the Dev Groups
				if (retCode != ReturnCodes.NoErrors)
				{
					return retCode;
				}
				retCode = listDevConfig.RefreshIndex("DeviceIdentifier");

				retCode = SyncWithMainDeviceGroupList(ref listDevConfig, ref QueueFilterItem, NewQueueLocation, false);
			}
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, m_ModuleID,
				GetType().Name, "QueueMgt.SyncWithMainDeviceGroupList", ex.GetType().FullName, ex.ToString());
			retCode = ReturnCodes.ErrExceptions;
				HandlePageException(ex, false);
		}
		finally
        {
            listDevConfig = null;
        }
		return retCode;
	}
	/// <summary>
	/// This function will sync with the main device list
	/// Client assumes NO locking
	/// </summary>
	/// <param name="HuntDevConfig"></param>
	/// <param name="QueueFilterItem"></param>
	/// <param name="NewQueueLocation"></param>
	/// <param name="Lock"></param>
	/// <returns></returns>
	protected ReturnCodes SyncWithMainDeviceGroupList(ref ConfigurationRequestClass HuntDevConfig,ref FilterItemDetailsClass QueueFilterItem, String NewQueueLocation, Boolean Lock)
	{
		const int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;
		IHuntDeviceDetails HuntDeviceItem = null;
		IDataItem HuntDevConfigItem = null;
		HuntDeviceDetailsRequest HuntDeviceDetailsReq = null;
		try
		{
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.SyncWithMainDeviceGroupList: Lock failure", "", "");

				return retCode;
			}
			try
			{
				// An empty new location fails before any device is touched. ErrorString gets the
				// queue-location validation text, LastError is left NoErrors, and WinSystemError
				// is returned.
				if (String.IsNullOrEmpty(NewQueueLocation))
				{
					m_BRADATORRequestMgr.LastError = ReturnCodes.NoErrors;
					m_BRADATORRequestMgr.ErrorString = stringconstants.VALIDATION_QUEUELOCATION;
					return ReturnCodes.WinSystemError;
				}
				// With no filter item the block is skipped, and the NoErrors from the lock is
				// returned unchanged.
				if (QueueFilterItem != null)
				{
					// The index is added only when missing, so a list the caller has already
					// indexed is used as it is.
					retCode = HuntDevConfig.HasIndex("DeviceIdentifier");
					if (retCode != ReturnCodes.NoErrors)
					{
						retCode = HuntDevConfig.AddIndex("DeviceIdentifier");
						if (retCode != ReturnCodes.NoErrors)
						{
							return retCode;
						}
						retCode = HuntDevConfig.RefreshIndex("DeviceIdentifier");
					}

					HuntDeviceDetailsReq = new HuntDeviceDetailsRequest();
				
					// First the device found under the queue's current location is classified. If
					// HuntDeviceItem is still set after this step, that device is deleted before
					// the new one is added.
					if (!String.IsNullOrEmpty(QueueFilterItem.FilterItemData))
					{
						retCode = HuntDevConfig.GetItemFromIndex("DeviceIdentifier",
							QueueFilterItem.FilterItemData, out HuntDevConfigItem);
					
						if (HuntDevConfigItem != null)
						{
							HuntDeviceItem = (IHuntDeviceDetails)HuntDevConfigItem;
							// Same prequeue device in the queue's resource group: if the new
							// location equals its identifier, ignoring case, nothing changes and
							// NoErrors is returned. Otherwise the device is deleted and re-created
							// under the new name. Example: current "2000" and new "2100", with
							// "2100" free, deletes "2000" and adds "2100".
							if ((HuntDeviceItem.DeviceType == ICDDeviceType.PrequeueDevice) &&
								(String.Compare(HuntDeviceItem.ResourceGroupUnique, QueueFilterItem.ResourceGroupUnique,true) == 0))
							{
								if (string.Compare(HuntDeviceItem.DeviceIdentifier, NewQueueLocation, true) == 0)
								{
									/*We're renaming the same queue with the same name
									We can only get here if the device name came from the device group,
									since there shouldn't be two names one the same name in a RG
									So we don't need to check for Queue Group names for a match*/
									return ReturnCodes.NoErrors;
								}
							}
							else
							{
#region Updated For DNS -1802- Copy queue
								// If we get here, it is because there is a filter item with the same name found
								// in a different RG as defined and stored by us
								// If the locns match we should delete it
                                if (string.Compare(QueueFilterItem.FilterItemData, NewQueueLocation, true) == 0)
                                {
                                    // The device under this name has another type or resource
                                    // group, and the location is unchanged. Clearing
                                    // NewQueueLocation skips the conflict check below, so that
                                    // device is deleted and re-added in this queue's resource
                                    // group under the same name.
                                    NewQueueLocation = string.Empty;
                                }
                                else
                                {
                                    // The location is changing, so the other group's device is
                                    // left alone and not deleted.
                                    HuntDeviceItem = null;
                                }
#endregion
                            }
						}
						else
						{
#region Updated for DNS -1802- Copy queue
                            // If we get here, it is because there is a filter item with the same name found in the DevGroup list, but cannot be found in the HuntDevList (which is filtered and only contains queues and stations:basically we are left with the place where it could only have been a Dev Group name match but the RG was of a different type
						    if (string.Compare(QueueFilterItem.FilterItemData, NewQueueLocation, true) == 0)
						    {
						        // No hunt device exists for the current location. When the
						        // location is unchanged, clearing it skips the conflict check, so
						        // the device is simply added under that name.
						        NewQueueLocation = string.Empty;
						    }
#endregion
                    }
					}
#region Updated For DNS -1802- Copy queue
                    HuntDevConfigItem = null;
                    // A non-empty NewQueueLocation here means a real change. An existing device
                    // with that identifier is a conflict, and the method returns WinSystemError
                    // with ErrorCode 55, which SetQueueDetails maps to the location-not-available
                    // message. No device has been deleted at that point.
                    if (!string.IsNullOrEmpty(NewQueueLocation))
					{
						retCode = HuntDevConfig.GetItemFromIndex("DeviceIdentifier",
							NewQueueLocation, out HuntDevConfigItem);
						if (HuntDevConfigItem != null)
						{
							// We have a conflict - a device group with that name exists already
							HuntDeviceItem = (IHuntDeviceDetails)HuntDevConfigItem;
							m_BRADATORRequestMgr.ErrorCode = 55;		// COM_E_DEVICE_LOCATION_ALREADY_EXISTS;
							m_BRADATORRequestMgr.LastError = ReturnCodes.WinSystemError;

							return ReturnCodes.WinSystemError;
						}
					}
					else
					{
						// A cleared location is restored to the filter item's current one, so the
						// add below recreates the device under the name it already had.
						NewQueueLocation = QueueFilterItem.FilterItemData;
					}
#endregion
                    // One request object is used for the delete and then switched to the add. A
                    // failed delete returns before anything is added.
                    if (HuntDeviceItem != null)
					{
						//Remove the HuntDevice
						HuntDeviceDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeHuntDeviceDelete;
						HuntDeviceDetailsReq.RequestItem.DeviceUniqueRef = HuntDeviceItem.DeviceUniqueRef;
						retCode = this.m_BRADATORRequestMgr.ExecuteRequest(HuntDeviceDetailsReq);
						if (retCode != ReturnCodes.NoErrors)
						{
							return retCode;
						}
					}
					
					//We need to create a new Hunt Dev with PR+HG RHS
					HuntDeviceDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeHuntDeviceAdd;
					retCode = HuntDeviceDetailsReq.Reset();
					retCode = HuntDeviceDetailsReq.Next();		// Need to go fwd to the added item!

					// The new device is a prequeue device with an empty unique ref, in the filter
					// item's resource group and named NewQueueLocation. The add's return code is
					// this method's result.
					HuntDeviceDetailsReq.RequestItem.DeviceUniqueRef = String.Empty;
					HuntDeviceDetailsReq.RequestItem.DeviceType = ICDDeviceType.PrequeueDevice;
					HuntDeviceDetailsReq.RequestItem.ResourceGroupUnique = QueueFilterItem.ResourceGroupUnique;
					HuntDeviceDetailsReq.RequestItem.DeviceIdentifier = NewQueueLocation;
					retCode = this.m_BRADATORRequestMgr.ExecuteRequest(HuntDeviceDetailsReq);
				}
			}
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, m_ModuleID,
				GetType().Name, "QueueMgt.SyncWithMainDeviceGroupList", ex.GetType().FullName, ex.ToString());
			retCode = ReturnCodes.ErrExceptions;
					HandlePageException(ex, false);
		}
		finally
		{
			HuntDeviceDetailsReq = null;
			HuntDevConfigItem = null;
			HuntDeviceItem = null;
		}
		return retCode;
	}
	/// <summary>
	/// This function will validate overflows
	/// </summary>
	/// <param name="HuntDevConfig"></param>
	/// <param name="Lock"></param>
	/// <returns></returns>
	protected ReturnCodes ValidateOverflowsAndNightService(ref ConfigurationRequestClass HuntDevConfig,Boolean Lock)
	{
		const int MAX_FUNC_ID = 101;
		ReturnCodes retCode = ReturnCodes.WinSystemError;
		IHuntDeviceDetails HuntDeviceItem = null;
		IDataItem HuntDevConfigItem = null;
        #region Updated For DNS -1796- Overflow Validation
        String StrErrTemp = String.Empty;
        ArrayList DvcValidationList = null;
        DeviceValidationData DvcValidationItem = null;
		Boolean NoValidationRetCode = true;
        #endregion
        try
		{
			retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if (retCode != ReturnCodes.NoErrors)
			{
				this.GlobalLogException(10200, MAX_FUNC_ID, m_ModuleID,
					GetType().Name, "QueueMgt.ValidateOverflowsAndNightService: Lock failure", "", "");
				return retCode;
			}
			try
			{
				retCode = HuntDevConfig.HasIndex("DeviceIdentifier");
				if (retCode != ReturnCodes.NoErrors)
				{
					retCode = HuntDevConfig.AddIndex("DeviceIdentifier");
					if (retCode != ReturnCodes.NoErrors)
					{
						return retCode;
					}
					retCode = HuntDevConfig.RefreshIndex("DeviceIdentifier");
				}
                #region Updated For DNS -1796- Overflow Validation
                // Builds pairs of a destination number and its error message: emergency and night
                // service only for Enterprise, overflow always.
                DvcValidationList = new ArrayList();
                if (m_ProductEdition == ProductEditions.PelEnterpriseVal)
                {
                    StrErrTemp = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_EMERGENCYNUMBER_2 + ". " +  stringconstants.VALIDATION_SAME_AS_SYS_DEVICE;
                    DvcValidationList.Add(new DeviceValidationData(txtEmergencyNumber.Text, StrErrTemp));
                }                
                StrErrTemp = stringconstants.TEXT_INVALID_DESTINATION + " " +stringconstants.LBL_OVERFLOWNUMBER_2 + ". " + stringconstants.VALIDATION_SAME_AS_SYS_DEVICE;
                DvcValidationList.Add(new DeviceValidationData(txtOverFlowNumber.Text, StrErrTemp));
                if (m_ProductEdition == ProductEditions.PelEnterpriseVal)
                {
                    StrErrTemp = stringconstants.TEXT_INVALID_DESTINATION + " " + stringconstants.LBL_NIGHTSERVICENUBMER_2 + ". " + stringconstants.VALIDATION_SAME_AS_SYS_DEVICE;
                    DvcValidationList.Add(new DeviceValidationData(txtNightServicenumber.Text, StrErrTemp));
                }
                // Empty numbers are skipped, and numbers missing from the hunt-device list pass. A
                // match fails only if the device is a station, user or application device. Every
                // entry is checked, so each failing message is appended. Example: overflow "3001"
                // is a station and night service "3002" is not listed, which gives one message and
                // WinSystemError.
                for (int i = 0; i < DvcValidationList.Count; i++)
                {
                    DvcValidationItem = (DeviceValidationData)DvcValidationList[i];
                    if (!string.IsNullOrEmpty(DvcValidationItem.m_DeviceIdentifier))
                    {
                        retCode = HuntDevConfig.GetItemFromIndex("DeviceIdentifier", DvcValidationItem.m_DeviceIdentifier, out HuntDevConfigItem);
                        if (HuntDevConfigItem != null)
                        {
                            HuntDeviceItem = (IHuntDeviceDetails)HuntDevConfigItem;
                            if (HuntDeviceItem.DeviceType == ICDDeviceType.StationDevice || HuntDeviceItem.DeviceType == ICDDeviceType.UserDevice || HuntDeviceItem.DeviceType == ICDDeviceType.ApplicationDevice)
                            {
                                NoValidationRetCode = false;
                                this.AppendErrorText(DvcValidationItem.m_ErrorStr, true, true);
                            }
                        }
                    }
                    DvcValidationItem = null;
                }
                if(NoValidationRetCode)
                {
                    retCode = ReturnCodes.NoErrors;
                }
                else
                {
                    retCode = ReturnCodes.WinSystemError;
                }
                #endregion
            }
			finally
			{
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
			GlobalLogException(10210 /*ModuleID*/, MAX_FUNC_ID /*Usecase ID*/, m_ModuleID,
				GetType().Name, "QueueMgt.ValidateOverflowsAndNightService", ex.GetType().FullName, ex.ToString());
			retCode = ReturnCodes.ErrExceptions;
				HandlePageException(ex, false);
		}
        #region Updated For DNS -1796- Overflow Validation
        finally
        {
            DvcValidationItem = null;
            if (DvcValidationList != null)
            {
                DvcValidationList.Clear();
                DvcValidationList = null;
            }
            HuntDevConfigItem = null;
            HuntDeviceItem = null;
        }
        #endregion
        return retCode;
	}
	#endregion

}
