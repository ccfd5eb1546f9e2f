/*
 * Code-behind for a settings page that reads and saves contact-synchronization options for an
 * external source through the BRADATOR request manager. On first load, InitializePage takes the
 * write lock and calls GetCCMSynchronizationRecords. That method resolves the source with
 * GetExtSourceHeader, fills the check boxes, schedule and date/time boxes from stored properties,
 * then fills the partition list with LoadRoutePartitions. On save, btnUpdate_Click validates the
 * schedule boxes and calls SaveCCMSynchronizationData, which writes only the properties that
 * differ from the stored ones, rebuilds field mappings and switches the source's active flag if
 * that check box changed. The methods share the Session keys m_ExtSrcUniqueRef and
 * EnableContactSync, which GetExtSourceHeader must fill before anything reads them.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections;
using System.Globalization;

/// <summary>
/// Implementing IRequiresSessionState gives the page read/write Session access, which the page
/// needs because the source reference and its stored active flag are passed between methods and
/// requests through Session.
/// </summary>
public class ccmsynchroniztion : PageEx, System.Web.SessionState.IRequiresSessionState
{
    #region Fields
    protected ValidationSummary ValidationSummary1;
    protected Label lblError;

    /// <summary>
    /// Shows the source's SourceActive flag ("Y" or "N"); when its state differs from
    /// Session["EnableContactSync"], SaveCCMSynchronizationData sends a source details update.
    /// </summary>
    protected CheckBox chkEenableContactSync;
    /// <summary>
    /// Saved as LDAP_SYS_CONFIG "YES"/"NO"; it also decides whether GetValidMappings adds its four
    /// extra mappings and which string UpdateFieldMappings hands to the mapping object.
    /// </summary>
    protected CheckBox chkEnableLDAPIntegration;
    /// <summary>
    /// chkOnStartUp is saved as AUTO_SYNCH_STARTUP and chkOnReconnect as AUTO_SYNCH_RECONNECT, each
    /// as "YES" or "NO".
    /// </summary>
    protected CheckBox chkOnStartUp;
    protected CheckBox chkOnReconnect;

    protected Label cucm_part_lbl;
    /// <summary>
    /// Indices 0 and 1 are the fixed entries that ResetUI adds, with values "None" and "CUCM None
    /// partition"; the other items come from LoadRoutePartitions, with the partition name as text
    /// and its PKID as value.
    /// </summary>
    protected DropDownList cucm_part_dropdown;
    

    /// <summary>
    /// Schedule type list with values N, H, D, W, M at indices 0 to 4; several methods branch on
    /// SelectedIndex rather than on the value, so the order set in InitializePage must be kept.
    /// </summary>
    protected DropDownList dlstType;
    /// <summary>
    /// The interval count saved as SCHEDULE_DURATION; lblEveryMsg shows its unit, which follows the
    /// schedule type.
    /// </summary>
    protected TextBox txtEvery;
    protected RegularExpressionValidator valExpEvery;
    protected Label lblEveryMsg;

    /// <summary>
    /// txtFirstDate holds the year, txtSecondDate the month and txtThirdDate the day, matching the
    /// DateTime(year, month, day) check in btnUpdate_Click and the month/day/year string that
    /// SaveCCMSynchronizationData stores.
    /// </summary>
    protected TextBox txtFirstDate;
    protected Label Label5;
    protected TextBox txtSecondDate;
    protected Label Label1;
    protected TextBox txtThirdDate;

    /// <summary>
    /// InitializePage gives valDateFirst a year range and message; it sets only the messages of the
    /// other two.
    /// </summary>
    protected RangeValidator valDateFirst;
    protected RangeValidator valDateSecond;
    protected RangeValidator valDateThird;
    protected Label lblDateFormat;

    /// <summary>
    /// Time parts in 24-hour form: hours, minutes, seconds. They are converted to and from a
    /// 12-hour AM/PM string when SCHEDULE_START is stored and read.
    /// </summary>
    protected TextBox txtFirstTime;
    /// <summary>
    /// Label3's text is inserted between hours, minutes and seconds when SCHEDULE_START is built,
    /// while reading splits the time on ':', so the two ends agree only when that text is ':'.
    /// </summary>
    protected Label Label3;
    protected TextBox txtSecondTime;
    protected Label Label4;
    protected TextBox txtThirdTime;

    protected RangeValidator valRangeTimeHours;
    protected RangeValidator valRangeTimeMin;
    protected RangeValidator valRangeTimeSec;
    protected Label lblTimeMsg;


    /// <summary>
    /// btnUpdate_Click also handles the Save image button that InitializePage adds to the master
    /// page's gray bar.
    /// </summary>
    protected Button btnUpdate;
    protected HtmlGenericControl fldButtons;
    #endregion

    #region Methods
    #region Overridden Methods
    /// <summary>
    /// Runs the per-request setup: it clears both session keys, wires master-page controls, and on
    /// first load sets texts, validators and the schedule list, then loads stored settings under
    /// the write lock. Any exception is logged with event id 101 and handed to HandlePageException.
    /// </summary>
    protected override void InitializePage(object sender, EventArgs e)
    {
        const int mc_iEventID = 101;
        try
        {
            // Clearing both keys forces GetExtSourceHeader to look the source up again and record
            // SourceActive afresh, since it writes EnableContactSync only while that key is null.
            Session["m_ExtSrcUniqueRef"] = null;
             Session["EnableContactSync"]=null;
            BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
            MasterPage MasterPage1 = (MasterPage)this.Master;


            // FindControl results are used without null checks, so the master must supply Button1,
            // thispage, lblLoggedinAgent, lblblackbar and graybar; a missing one raises an
            // exception that the catch below logs.
            Button Button1 = MasterPage1.FindControl("Button1") as Button;
            lblError.Visible = false;
            lblError.Text = string.Empty;

            //Changes for HelpLink
            HtmlAnchor lk = MasterPage1.FindControl("thispage") as HtmlAnchor;
            lk.Attributes.Add("onclick", "javascript:openhelp('directory')");

            Label lblLoggedinAgent = MasterPage1.FindControl("lblLoggedinAgent") as Label;
            lblLoggedinAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            // The handler is attached on every request, postbacks included, because event handler
            // wiring is not kept between ASP.NET requests.
            Button1.Click += new EventHandler(this.Button1_Click);


            Label lblblackbar = MasterPage1.FindControl("lblblackbar") as Label;
            lblblackbar.Text = stringconstants.CCMSYNCHRONIZATION_TITLE;
            MasterPage1.mainTitle = stringconstants.CCMSYNCHRONIZATION_TITLE;

            // The image button is built and added on every request; a dynamically added control
            // must be recreated each time for its Click event to be raised on postback.
            ImageButton updatebtn = new ImageButton();
            updatebtn.ImageUrl = "Images/Save.gif";
            updatebtn.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            updatebtn.Attributes.Add("onmouseover", "this.style.background='#336666'");
            updatebtn.Attributes.Add("onmouseout", "this.style.background='silver'");
            updatebtn.Click += new ImageClickEventHandler(btnUpdate_Click);
            HtmlTableCell graybar = (HtmlTableCell)MasterPage1.FindControl("graybar");
            graybar.Controls.Add(updatebtn);

            // Only the first GET sets texts, validators and list items and loads the stored
            // settings; on postbacks these values come back from view state.
            if (!Page.IsPostBack)
            {
                chkEenableContactSync.Text = stringconstants.TEXT_ENABLECONTACTSYNCHRONIZATION;
                chkOnStartUp.Text = stringconstants.TEXT_ONSTARTUP;
                chkOnReconnect.Text = stringconstants.TEXT_ONRECONNECT;

                chkEnableLDAPIntegration.Text = stringconstants.LBL_ENABLE_LDAP_INTEGRATION;
                chkEnableLDAPIntegration.Checked = false;

                btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
                lblTimeMsg.Text = stringconstants.LBL_TIMEFORMATCAPITALH;
                lblDateFormat.Text = stringconstants.LBL_DATEFORMAT_YYYYMMDD;

                // The year range comes from the current calendar's TwoDigitYearMax. If it is 2049,
                // ToFourDigitYear returns 2049, so valDateFirst accepts 1950 to 2049 and its
                // message ends with "1950 - 2049".
                valDateFirst.MinimumValue = Convert.ToString(DateTimeFormatInfo.CurrentInfo.Calendar.ToFourDigitYear(DateTimeFormatInfo.CurrentInfo.Calendar.TwoDigitYearMax) - 99);
                valDateFirst.MaximumValue = DateTimeFormatInfo.CurrentInfo.Calendar.ToFourDigitYear(DateTimeFormatInfo.CurrentInfo.Calendar.TwoDigitYearMax).ToString();
                valDateFirst.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_DATEYEAR + " " + valDateFirst.MinimumValue + " - " + valDateFirst.MaximumValue);
                valDateSecond.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_DATEMONTH);
                valDateThird.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_DATEDAY);

                valRangeTimeHours.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_TIMEHOURS);
                valRangeTimeMin.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_TIMEMINUTES);
                valRangeTimeSec.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_TIMESECONDS);

                valExpEvery.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_EVERY_2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);

                // The values N/H/D/W/M are exactly what SCHEDULE_TYPE stores:
                // SaveCCMSynchronizationData writes SelectedValue directly, and
                // GetCCMSynchronizationRecords maps each stored letter back to the same index.
                dlstType.Items.Clear();
                ListItem lstType = new ListItem(stringconstants.TEXT_NONE, "N");
                dlstType.Items.Add(lstType);
                lstType = new ListItem(stringconstants.TEXT_HOURLY, "H");
                dlstType.Items.Add(lstType);
                lstType = new ListItem(stringconstants.TEXT_DAILY, "D");
                dlstType.Items.Add(lstType);
                lstType = new ListItem(stringconstants.TEXT_WEEKLY, "W");
                dlstType.Items.Add(lstType);
                lstType = new ListItem(stringconstants.TEXT_MONTHLY, "M");
                dlstType.Items.Add(lstType);


                // The lock is taken once here. The nested call gets Lock false, as every nested
                // call in this class does, and the finally releases the lock with true whether or
                // not loading succeeded.
                ret = this.LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                if (ret == BRADATOR.ReturnCodes.NoErrors)
                {
                    try
                    {
                        ret = GetCCMSynchronizationRecords(false);                        
                        // The manager's LastError, ErrorCode and ErrorString are shown;
                        // GetCCMSynchronizationRecords sets ErrorString itself when no matching
                        // source exists.
                        if (ret != BRADATOR.ReturnCodes.NoErrors)
                        {
                            SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, this.m_BRADATORRequestMgr.LastError, this.m_BRADATORRequestMgr.ErrorCode, this.m_BRADATORRequestMgr.ErrorString);
                        }
                    }
                    finally
                    {
                        UnlockWriteNHeartbeat(true);
                    }
                }
                else
                {
                    // When the lock cannot be taken on first load, the failure is logged and
                    // shown, and no stored settings are loaded, so the form keeps the values set
                    // above.
                    GlobalLogException(10200, mc_iEventID, m_ModuleID, GetType().Name, "CCMSynchronization.InitializePage: Lock failure", "", "");
                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                }

            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, mc_iEventID, m_ModuleID, GetType().Name, "CCMSynchronization.InitializePage", ex.GetType().FullName, ex.ToString());
            this.HandlePageException(ex, false);
        }
    }

    protected override bool AllowInOffline
    {
        get { return false; }
    }
    /// <summary>
    /// The value lives in the master page; this property only forwards reads and writes to it.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }

    /// <summary>
    /// Maps ErrDeviceSyncInProgress, which ValidateEnableContactSyncChk places in the manager's
    /// LastError, to a fixed message with details hidden; every other code goes to the base
    /// mapping, which sets HideDetails itself.
    /// </summary>
    protected override string GetCommonErrorString(BRADATOR.ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
        switch (Error)
        {
            case BRADATOR.ReturnCodes.ErrDeviceSyncInProgress:
                HideDetails = true;
                return stringconstants.TEXT_DEVICE_SYNC_IN_PROGRESS;
        }

        return base.GetCommonErrorString(Error, out HideDetails);
    }

    /// <summary>
    /// After the base reset, and on first load only, sets the partition label and adds the two
    /// fixed partition entries. The base result is overwritten, so this returns NoErrors unless an
    /// exception occurs, in which case it returns ErrExceptions.
    /// </summary>
    protected override BRADATOR.ReturnCodes ResetUI()
    {
        int iStep = 101;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;

        //Calling base method for default implementation
        try
        {
            ret = base.ResetUI();


            if (!Page.IsPostBack)
            {
                cucm_part_lbl.Text = stringconstants.LBL_CUCM_PARTITION_SELECTION;

                iStep = 110;
                // These two items must stay at indices 0 and 1: SaveCCMSynchronizationData stores
                // index 0 as "<None>" and index 1 as "CUCM <None> partition", and
                // LoadRoutePartitions maps those stored strings back to these item values.
                AddItem(ref cucm_part_dropdown, stringconstants.TEXT_NONE2, "None");
                AddItem(ref cucm_part_dropdown, stringconstants.TEXT_CUCM_NONE_PARTITION, "CUCM None partition");
            }

            ret = BRADATOR.ReturnCodes.NoErrors;
            LogEvent(BRADATOR.LogLevels.ExtraLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.ResetUI", "Completed. RetCode: " + ret.ToString());
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iStep, m_ModuleID, ObjName, "CCMSynchronization.ResetUI", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            this.HandlePageException(ex, false);
        }

        return ret;
    }
    #endregion

    /// <summary>
    /// Appends to the end of the list with no duplicate check, so the list keeps insertion order.
    /// </summary>
    protected void AddItem(ref DropDownList DropDownObj, string ItemText, string ItemValue)
    {
        ListItem listitem;

        listitem = new ListItem(ItemText, ItemValue);
        DropDownObj.Items.Add(listitem);
    }

    /// <summary>
    /// Marks the first item with the given value as selected and does nothing when no item matches.
    /// It does not clear another selected item, and a DropDownList throws at render time when more
    /// than one item is selected, so use it only when no other item is marked.
    /// </summary>
    protected void SelectItemByValue(ref DropDownList DropDownObj, string ItemValue)
    {
        ListItem listitem;

        listitem = DropDownObj.Items.FindByValue(ItemValue);
        if ((listitem != null))
        {
            listitem.Selected = true;
        }
    }

    /// <summary>
    /// Same as SelectItemByValue but matches the item text exactly; no match leaves the list
    /// unchanged.
    /// </summary>
    protected void SelectItemByText(ref DropDownList DropDownObj, string ItemText)
    {
        ListItem listitem;

        listitem = DropDownObj.Items.FindByText(ItemText);
        if ((listitem != null))
        {
            listitem.Selected = true;
        }
    }

    /// <summary>
    /// Replaces, rather than appends to, whatever lblError showed, and makes the label visible; the
    /// bullet comes from CommonDefs.AppendBulletBeforeStr.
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

    /// <summary>
    /// Returns whatever lblError currently holds, including text put there by SetErrorText or
    /// cleared by the handlers.
    /// </summary>
    protected override string GetErrorText()
    {
        return lblError.Text;
    }

    /// <summary>
    /// The master's Button1 reloads this page with a fresh GET, which reruns the first-load path
    /// and discards unsaved edits. Response.Redirect ends the response by throwing
    /// ThreadAbortException, which is caught so it is not reported as a page error.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            this.Response.Redirect("ccmsynchroniztion.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
    }

    /// <summary>
    /// Validates the schedule inputs, then saves under the write lock. Test tracks the time boxes
    /// and valid tracks the date boxes; both start true, and the save runs only if both are still
    /// true. With schedule None (index 0), no box is checked, so empty boxes are accepted.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        bool Test = true;
        bool valid = true;
        const int mc_iEventID = 101;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;

        //Code to change for Date format
        string sTxtFrstDate = string.Empty;
        string sTxtSecndDate = string.Empty;
        string sTxtThrdDate = string.Empty;
        string iMessage = string.Empty;

        // The trimmed copies are what Convert.ToInt32 parses when the date is checked below.
        sTxtFrstDate = txtFirstDate.Text.Trim();
        sTxtSecndDate = txtSecondDate.Text.Trim();
        sTxtThrdDate = txtThirdDate.Text.Trim();

        try
        {
            // When the lock cannot be taken, the lock error is shown and the handler returns
            // before any validation runs.
            ret = this.LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, mc_iEventID, m_ModuleID, GetType().Name, "CCMSynchronization.btnUpdate_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                if (dlstType.SelectedIndex != 0) // Code to check the Time and Date fields
                {
                    if (txtFirstDate.Text.Equals(string.Empty) && txtSecondDate.Text.Equals(string.Empty) && txtThirdDate.Text.Equals(string.Empty) &&
                        txtFirstTime.Text.Equals(string.Empty) && txtSecondTime.Text.Equals(string.Empty) && txtThirdTime.Text.Equals(string.Empty) && dlstType.SelectedValue == "N")
                    {
                        valid = true;
                        Test = true;
                        lblError.Visible = false;
                    }
                    else
                    {
                        // Any empty time part fails the time check; the message is appended rather
                        // than set, so a date message can follow it in the same label.
                        if (txtFirstTime.Text.Equals(string.Empty) || txtSecondTime.Text.Equals(string.Empty) || txtThirdTime.Text.Equals(string.Empty))
                        {
                            iMessage = stringconstants.VALIDATION_INVALID_TIME + " " + stringconstants.VALIDATION_CHECK_TIME;
                            AppendErrorText(iMessage, true, true);
                            Test = false;
                        }

                        // Any empty date part fails the date check. Only when all three are filled
                        // is the date itself tried below.
                        if (txtFirstDate.Text.Equals(string.Empty) || txtSecondDate.Text.Equals(string.Empty) || txtThirdDate.Text.Equals(string.Empty))
                        {
                            iMessage = stringconstants.VALIDATION_INVALID_DATE + " " + stringconstants.VALIDATION_CHECK_DATE;
                            AppendErrorText(iMessage, false, true);
                            valid = false;
                        }
                        else
                        {
                            // The DateTime is built only as a check: Convert.ToInt32 throws on
                            // non-digits, and the constructor throws ArgumentOutOfRangeException
                            // for values such as month 13. Either exception skips the save and
                            // reaches the outer catch after the finally has released the lock.
                            DateTime newtimedate = new DateTime(Convert.ToInt32(sTxtFrstDate), Convert.ToInt32(sTxtSecndDate), Convert.ToInt32(sTxtThrdDate));
                            valid = true;
                        }
                    }
                }

                // Only when both checks pass are the earlier messages cleared and the save run,
                // with Lock false because the lock is already held here.
                if (valid && Test != false)
                {
                    lblError.Visible = false;
                    lblError.Text = string.Empty;

                    ret = SaveCCMSynchronizationData(false);                
                }
                else
                {
                    // WinSystemError here only marks a validation failure, so that the success
                    // text below is skipped.
                    ret = BRADATOR.ReturnCodes.WinSystemError;
                }

                if (ret == BRADATOR.ReturnCodes.NoErrors)
                {
                    SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                }
                else
                {
                    // The server error is shown only when both checks passed, which means the
                    // failure came from SaveCCMSynchronizationData; validation failures have
                    // already put their own messages in lblError.
                    if (valid)
                    {
                        if (Test)
                        {
                            SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, this.m_BRADATORRequestMgr.LastError, this.m_BRADATORRequestMgr.ErrorCode, this.m_BRADATORRequestMgr.ErrorString);
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock taken at the start of the handler, on every path after a
                // successful LockWrite.
                UnlockWriteNHeartbeat(true);
            }
        }
        catch (Exception ex)
        {
            // Any exception from the block above, such as the DateTime check rejecting a month or
            // day, ends here: the invalid-date message is appended and the exception is logged
            // with code 10210.
            iMessage = stringconstants.VALIDATION_INVALID_DATE + " " + stringconstants.VALIDATION_CHECK_DATE;
            AppendErrorText(iMessage, false, true);
            GlobalLogException(10210, mc_iEventID, "WEB_UI", GetType().Name, "CCMSynchronization.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
        }
    }

    /// <summary>
    /// Index 0 disables every schedule box and its validators, so their content cannot block a
    /// postback. Indices 1 to 4 enable all of them and differ only in the unit text; for example,
    /// index 2 shows TEXT_DAYS. Any other index changes nothing.
    /// </summary>
    protected void dlstType_SelectedIndexChanged(object sender, EventArgs e)//Populates the Drop down based on the user selection and also disables or enables the time and date fields based on selection
    {
        if (dlstType.SelectedIndex == 0)// when NONE is selected
        {
            lblEveryMsg.Text = "";
            txtEvery.Enabled = false;
            txtFirstDate.Enabled = false;
            txtSecondDate.Enabled = false;
            txtThirdDate.Enabled = false;
            txtFirstTime.Enabled = false;
            txtSecondTime.Enabled = false;
            txtThirdTime.Enabled = false;
            valExpEvery.Enabled = false;
            valDateFirst.Enabled = false;
            valDateSecond.Enabled = false;
            valDateThird.Enabled = false;
            valRangeTimeHours.Enabled = false;
            valRangeTimeMin.Enabled = false;
            valRangeTimeSec.Enabled = false;
        }
        else if (dlstType.SelectedIndex == 1)// when HOURLY is selected
        {
            lblEveryMsg.Text = stringconstants.TEXT_HOURS;
            txtEvery.Enabled = true;
            txtFirstDate.Enabled = true;
            txtSecondDate.Enabled = true;
            txtThirdDate.Enabled = true;
            txtFirstTime.Enabled = true;
            txtSecondTime.Enabled = true;
            txtThirdTime.Enabled = true;
            valExpEvery.Enabled = true;
            valDateFirst.Enabled = true;
            valDateSecond.Enabled = true;
            valDateThird.Enabled = true;
            valRangeTimeHours.Enabled = true;
            valRangeTimeMin.Enabled = true;
            valRangeTimeSec.Enabled = true;
        }
        else if (dlstType.SelectedIndex == 2)// when DAILY is selected
        {
            lblEveryMsg.Text = stringconstants.TEXT_DAYS;
            txtEvery.Enabled = true;
            txtFirstDate.Enabled = true;
            txtSecondDate.Enabled = true;
            txtThirdDate.Enabled = true;
            txtFirstTime.Enabled = true;
            txtSecondTime.Enabled = true;
            txtThirdTime.Enabled = true;
            valExpEvery.Enabled = true;
            valDateFirst.Enabled = true;
            valDateSecond.Enabled = true;
            valDateThird.Enabled = true;
            valRangeTimeHours.Enabled = true;
            valRangeTimeMin.Enabled = true;
            valRangeTimeSec.Enabled = true;
        }
        else if (dlstType.SelectedIndex == 3)// when WEEKLY is selected
        {
            lblEveryMsg.Text = stringconstants.TEXT_WEEKS;
            txtEvery.Enabled = true;
            txtFirstDate.Enabled = true;
            txtSecondDate.Enabled = true;
            txtThirdDate.Enabled = true;
            txtFirstTime.Enabled = true;
            txtSecondTime.Enabled = true;
            txtThirdTime.Enabled = true;
            valExpEvery.Enabled = true;
            valDateFirst.Enabled = true;
            valDateSecond.Enabled = true;
            valDateThird.Enabled = true;
            valRangeTimeHours.Enabled = true;
            valRangeTimeMin.Enabled = true;
            valRangeTimeSec.Enabled = true;
        }
        else if (dlstType.SelectedIndex == 4)// when MONTHLY is selected
        {
            lblEveryMsg.Text = stringconstants.TEXT_MONTHS;
            txtEvery.Enabled = true;
            txtFirstDate.Enabled = true;
            txtSecondDate.Enabled = true;
            txtThirdDate.Enabled = true;
            txtFirstTime.Enabled = true;
            txtSecondTime.Enabled = true;
            txtThirdTime.Enabled = true;
            valExpEvery.Enabled = true;
            valDateFirst.Enabled = true;
            valDateSecond.Enabled = true;
            valDateThird.Enabled = true;
            valRangeTimeHours.Enabled = true;
            valRangeTimeMin.Enabled = true;
            valRangeTimeSec.Enabled = true;
        }
    }

    /// <summary>
    /// Checks the new state at once, taking its own lock, and lets ValidateEnableContactSyncChk
    /// update the dependent controls.
    /// </summary>
    protected void chkEenableContactSync_CheckedChanged(object sender, EventArgs e)
    {
        ValidateEnableContactSyncChk(true, true);
    }

    /// <summary>
    /// Reads up to 1000 source detail records and keeps those whose SourceType equals
    /// CCM_SOURCE_TYPE or CCMH_SOURCE_TYPE, ignoring case. A match stores SourceUniqueRef in
    /// Session["m_ExtSrcUniqueRef"] and returns SourceType through the out parameter. If nothing
    /// matches, or the user is not logged in, both stay unset and the method still returns
    /// NoErrors.
    /// </summary>
    public BRADATOR.ReturnCodes GetExtSourceHeader(bool toggleCheck, out string SourceType, bool Lock) // Method to get the External source where the source type is CCMSource
    {
        const int mc_iEventID = 120;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ConfigurationRequestClass reqExtSrc = null;
        BRADATOR.ExtSourceDetailsResponse respExtSrc = null;
        BRADATOR.ExtSourceDetailsClass extSrcDetails = null;
        BRADATOR.IEnumerator resEnumerator = null;
        SourceType = string.Empty;
        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, mc_iEventID, m_ModuleID, GetType().Name, "CCMSynchronization.GetExtSourceHeader: Lock failure", "", "");
                return ret;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    reqExtSrc = new BRADATOR.ConfigurationRequestClass();
                    reqExtSrc.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    reqExtSrc.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    reqExtSrc.RequestItem.CfgPReference = "";
                    reqExtSrc.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourceDetailsConfiguration;
                    reqExtSrc.RequestItem.MaxRecords = 1000;
                    ret = m_BRADATORRequestMgr.ExecuteRequest(reqExtSrc);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }
                    respExtSrc = (BRADATOR.ExtSourceDetailsResponse)(reqExtSrc.Response);
                    resEnumerator = (BRADATOR.IEnumerator)respExtSrc;
                    resEnumerator.Reset();
                    // Enumerates the response records until Next stops returning NoErrors; each
                    // pass reads the current ResponseItem.
                    while (resEnumerator.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        extSrcDetails = (BRADATOR.ExtSourceDetailsClass)(respExtSrc.ResponseItem);
                        // When several records match, each later match overwrites the session
                        // reference and SourceType, so the last one wins, while EnableContactSync
                        // keeps the first match's flag because it is written only while null.
                        if (string.Compare(extSrcDetails.SourceType, CommonDefs.CCM_SOURCE_TYPE, true) == 0 || string.Compare(extSrcDetails.SourceType, CommonDefs.CCMH_SOURCE_TYPE, true) == 0)
                        {
                            Session["m_ExtSrcUniqueRef"] = extSrcDetails.SourceUniqueRef;
                            SourceType = extSrcDetails.SourceType;
                            LogEvent(BRADATOR.LogLevels.ExtraLog, mc_iEventID, m_ModuleID, this.ObjName, "CCMSynchronization.GetExtSourceHeader", "CCMSource found. SourceType: " + extSrcDetails.SourceType + ", SourceUniqueRef: " + extSrcDetails.SourceUniqueRef);
                            // A SourceActive other than "Y" or "N" leaves EnableContactSync null.
                            // With toggleCheck true, the check box and its dependent controls
                            // follow the stored flag; SaveCCMSynchronizationData passes false so
                            // the user's unsaved choice is kept.
                            if (extSrcDetails.SourceActive == "Y" && Session["EnableContactSync"] == null)
                            {
                                if (toggleCheck)
                                {
                                    chkEenableContactSync.Checked = true;
                                    EnableDisableControls(true);
                                }
                                Session["EnableContactSync"] = "Y";
                            }
                            else if (extSrcDetails.SourceActive == "N" && Session["EnableContactSync"] == null)
                            {
                                if (toggleCheck)
                                {
                                    chkEenableContactSync.Checked = false;
                                    EnableDisableControls(false);
                                }
                                Session["EnableContactSync"] = "N";
                            }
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
            this.GlobalLogException(10210, mc_iEventID, "WEB_UI", GetType().Name, "CCMSynchronization.GetExtSourceHeader", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            this.HandlePageException(ex, false);
        }
        finally
        {
            reqExtSrc = null;
            extSrcDetails = null;
            respExtSrc = null;
            resEnumerator = null;
        }
        return ret;
    }

    /// <summary>
    /// Loads stored settings into the form. It resolves the source through GetExtSourceHeader with
    /// toggleCheck true, then reads up to 1000 property records and applies those whose
    /// SourceUniqueRef equals the session reference, compared case-sensitively. iStep records the
    /// last stage reached, so an exception log shows where loading stopped.
    /// </summary>
    public BRADATOR.ReturnCodes GetCCMSynchronizationRecords(bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int iStep = 101;
        BRADATOR.ConfigurationRequestClass reqExtSrcProps = null;
        BRADATOR.ExtSourcePropResponse respExtSrcProp = null;
        BRADATOR.ExtSourcePropClass extSrcProp = null;
        BRADATOR.IEnumerator resEnumerator = null;
        string sSourceType = string.Empty;
        string cucm_part_value = string.Empty;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                iStep = 110;
                GlobalLogException(10200, iStep, m_ModuleID, GetType().Name, "CCMSynchronization.GetCCMSynchronizationRecords: Lock failure", "", "");
                return ret;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStep = 120;
                    iStep = 130;
                    // toggleCheck true makes the contact sync box and dependent controls follow
                    // the stored SourceActive before the properties are applied.
                    ret = GetExtSourceHeader(true, out sSourceType, false);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    iStep = 140;
                    // No matching source was found, so the message TEXT_NO_CCMCONNECTION_DETAILS
                    // is placed in ErrorString for the caller to show, and WinSystemError is
                    // returned.
                    if (Session["m_ExtSrcUniqueRef"] == null)
                    {
                        m_BRADATORRequestMgr.ErrorString = stringconstants.TEXT_NO_CCMCONNECTION_DETAILS;
                        ret = BRADATOR.ReturnCodes.WinSystemError;
                        return ret;
                    }

                    iStep = 150;
                    reqExtSrcProps = new BRADATOR.ConfigurationRequestClass();
                    reqExtSrcProps.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    reqExtSrcProps.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;

                    iStep = 160;
                    reqExtSrcProps.RequestItem.CfgPReference = "";
                    reqExtSrcProps.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourcePropConfiguration;
                    reqExtSrcProps.RequestItem.MaxRecords = 1000;

                    iStep = 170;
                    ret = m_BRADATORRequestMgr.ExecuteRequest(reqExtSrcProps);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    iStep = 180;
                    respExtSrcProp = (BRADATOR.ExtSourcePropResponse)reqExtSrcProps.Response;
                    resEnumerator = (BRADATOR.IEnumerator)respExtSrcProp;
                    resEnumerator.Reset();

                    if (respExtSrcProp != null)
                    {
                        iStep = 190;
                        while (resEnumerator.Next() == BRADATOR.ReturnCodes.NoErrors)
                        {
                            // update UI based on the response
                            iStep = 200;
                            extSrcProp = (BRADATOR.ExtSourcePropClass)respExtSrcProp.ResponseItem;
                            iStep = 210;
                            if (extSrcProp.SourceUniqueRef.Equals(Session["m_ExtSrcUniqueRef"].ToString()))
                            {
                                iStep = 220;
                                if (extSrcProp.PropertyName == "AUTO_SYNCH_STARTUP")
                                {
                                    iStep = 230;
                                    // AUTO_SYNCH_STARTUP and AUTO_SYNCH_RECONNECT count as on only
                                    // for exactly "YES", since the compare is case-sensitive; any
                                    // other value, including "yes", unchecks the box.
                                    if (string.Compare(extSrcProp.PropertyData, "YES", false) == 0)
                                    {
                                        chkOnStartUp.Checked = true;
                                    }
                                    else
                                    {
                                        chkOnStartUp.Checked = false;
                                    }
                                }
                                else if (extSrcProp.PropertyName == "AUTO_SYNCH_RECONNECT")
                                {
                                    iStep = 240;
                                    if (string.Compare(extSrcProp.PropertyData, "YES", false) == 0)
                                    {
                                        chkOnReconnect.Checked = true;
                                    }
                                    else
                                    {
                                        chkOnReconnect.Checked = false;
                                    }
                                }
                                else if (extSrcProp.PropertyName == "SCHEDULE_TYPE")
                                {
                                    iStep = 250;
                                    // Each stored letter selects the index that InitializePage
                                    // gave it, and an unknown letter leaves the list where it was.
                                    // Only N disables the schedule boxes here; the other types
                                    // only set the unit label.
                                    if (extSrcProp.PropertyData == "N")
                                    {
                                        iStep = 260;
                                        dlstType.SelectedIndex = 0;
                                        txtEvery.Enabled = false;
                                        txtFirstDate.Enabled = false;
                                        txtSecondDate.Enabled = false;
                                        txtThirdDate.Enabled = false;
                                        txtFirstTime.Enabled = false;
                                        txtSecondTime.Enabled = false;
                                        txtThirdTime.Enabled = false;
                                    }
                                    else if (extSrcProp.PropertyData == "H")
                                    {
                                        iStep = 270;
                                        dlstType.SelectedIndex = 1;
                                        lblEveryMsg.Text = stringconstants.TEXT_HOURS;
                                    }
                                    else if (extSrcProp.PropertyData == "D")
                                    {
                                        iStep = 280;
                                        dlstType.SelectedIndex = 2;
                                        lblEveryMsg.Text = stringconstants.TEXT_DAYS;
                                    }
                                    else if (extSrcProp.PropertyData == "W")
                                    {
                                        iStep = 290;
                                        dlstType.SelectedIndex = 3;
                                        lblEveryMsg.Text = stringconstants.TEXT_WEEKS;
                                    }
                                    else if (extSrcProp.PropertyData == "M")
                                    {
                                        iStep = 300;
                                        dlstType.SelectedIndex = 4;
                                        lblEveryMsg.Text = stringconstants.TEXT_MONTHS;
                                    }
                                }
                                else if (extSrcProp.PropertyName == "SCHEDULE_DURATION")
                                {
                                    iStep = 310;
                                    // The duration is copied verbatim, without parsing.
                                    txtEvery.Text = extSrcProp.PropertyData;
                                }
                                else if (extSrcProp.PropertyName == "SCHEDULE_START")
                                {
                                    iStep = 320;
                                    // An empty SCHEDULE_START leaves the date and time boxes as
                                    // they are.
                                    if (!string.IsNullOrEmpty(extSrcProp.PropertyData))
                                    {
                                        iStep = 330;

                                        string amorpm = string.Empty;
                                        string datetime = extSrcProp.PropertyData;
                                        // Splitting on space, dot, slash and hyphen turns
                                        // "MM/DD/YYYY h:mm:ss PM" into [MM, DD, YYYY, h:mm:ss,
                                        // PM]. Tokens 0, 1 and 2 go to the month, day and year
                                        // boxes, token 3 is split again on ':', and the last token
                                        // is taken as the AM/PM marker. A value with fewer than
                                        // four tokens throws IndexOutOfRangeException, which the
                                        // catch below logs.
                                        string[] arrPm = datetime.Split(" ./-".ToCharArray());

                                        iStep = 340;

                                        txtThirdDate.Text = arrPm[1];
                                        txtSecondDate.Text = arrPm[0];
                                        txtFirstDate.Text = arrPm[2];

                                        iStep = 350;

                                        amorpm = arrPm[arrPm.Length - 1];
                                        arrPm = arrPm[3].Split(":".ToCharArray());

                                        // Converts to 24-hour form: 3 PM gives 15, 12 PM stays 12,
                                        // 12 AM becomes 00, and other AM hours are copied as
                                        // stored, so 9 stays 9. A marker that is neither AM nor PM
                                        // leaves txtFirstTime unchanged, while minutes and seconds
                                        // are still filled.
                                        if (amorpm == "PM")
                                        {
                                            iStep = 360;
                                            if (Convert.ToInt32(arrPm[0]) != 12)
                                            {
                                                txtFirstTime.Text = Convert.ToString(Convert.ToInt32(arrPm[0]) + 12);
                                            }
                                            else if (Convert.ToInt32(arrPm[0]) == 12)
                                            {
                                                txtFirstTime.Text = "12";
                                            }
                                        }
                                        else if (amorpm == "AM")
                                        {
                                            iStep = 370;

                                            if (Convert.ToInt32(arrPm[0]) == 12)
                                            {
                                                txtFirstTime.Text = "00";
                                            }
                                            else
                                            {
                                                txtFirstTime.Text = arrPm[0];
                                            }
                                        }

                                        iStep = 380;

                                        txtSecondTime.Text = arrPm[1];
                                        txtThirdTime.Text = arrPm[2];
                                    }
                                }
                                else if (extSrcProp.PropertyName == "DEFAULT_IMPORT_PARTITION")
                                {
                                    iStep = 390;
                                    // Kept until after the loop, because the partition list is
                                    // filled only by LoadRoutePartitions, which needs this value
                                    // to select the saved item.
                                    cucm_part_value = extSrcProp.PropertyData;
                                }
                                else if (extSrcProp.PropertyName == "LDAP_SYS_CONFIG")
                                {
                                    iStep = 391;
                                    // LDAP_SYS_CONFIG is compared ignoring case; any value other
                                    // than YES unchecks the box, and a value that is neither YES
                                    // nor NO, or is empty, is also logged as a failure.
                                    if (!string.IsNullOrEmpty(extSrcProp.PropertyData))
                                    {
                                        iStep = 393;
                                        if (string.Compare(extSrcProp.PropertyData, "YES", true) == 0)
                                        {
                                            chkEnableLDAPIntegration.Checked = true;
                                        }
                                        else if (string.Compare(extSrcProp.PropertyData, "NO", true) == 0)
                                        {
                                            chkEnableLDAPIntegration.Checked = false;
                                        }
                                        else
                                        {
                                            chkEnableLDAPIntegration.Checked = false;
                                            LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.GetCCMSynchronizationRecords", "Invalid property data. Setting default. PropertyName: " + extSrcProp.PropertyName + ", PropertyData: " + extSrcProp.PropertyData + ", LDAP integration checked: " + chkEnableLDAPIntegration.Checked.ToString());
                                        }
                                    }
                                    else
                                    {
                                        iStep = 394;
                                        chkEnableLDAPIntegration.Checked = false;
                                        LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.GetCCMSynchronizationRecords", "Empty property data. Setting default. PropertyName: " + extSrcProp.PropertyName + ", PropertyData: " + extSrcProp.PropertyData + ", LDAP integration checked: " + chkEnableLDAPIntegration.Checked.ToString());
                                    }
                                }
                            }
                        }
                    }

                    iStep = 400;
                    // Runs after every property is applied, even when none matched; its result
                    // becomes this method's return value.
                    ret = LoadRoutePartitions(cucm_part_value, false);
                    iStep = 410;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            this.GlobalLogException(10210, iStep, "WEB_UI", GetType().Name, "CCMSynchronization.GetCCMSynchronizationRecords", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            this.HandlePageException(ex, false);
        }
        finally
        {
            reqExtSrcProps = null;
            respExtSrcProp = null;
            extSrcProp = null;
            resEnumerator = null;
            extSrcProp = null;
        }

        return ret;
    }

    /// <summary>
    /// Fills ValidMappings with the mappings the source should have, keyed by source attribute
    /// name. Each ExtSourceMappingData pairs that name with a table (Contact_Items or
    /// Contact_Numbers) and a column or number type. Six entries are always added; with LDAP
    /// integration checked, four more are added, giving ten.
    /// </summary>
    protected BRADATOR.ReturnCodes GetValidMappings(ref SortedList ValidMappings)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int iStep = 101;

        try
        {
            // Cleared first because SortedList.Add throws ArgumentException when a key is already
            // present, so a reused list would fail on its first add.
            ValidMappings.Clear();

            iStep = 110;
            ValidMappings.Add("department", new ExtSourceMappingData("department", "Contact_Items", "DEPARTMENT"));

            iStep = 120;
            ValidMappings.Add("firstname", new ExtSourceMappingData("firstname", "Contact_Items", "FIRST_NAME"));

            iStep = 130;
            ValidMappings.Add("lastname", new ExtSourceMappingData("lastname", "Contact_Items", "LAST_NAME"));

            iStep = 140;
            ValidMappings.Add("mailid", new ExtSourceMappingData("mailid", "Contact_Items", "EMAIL"));

            iStep = 150;
            ValidMappings.Add("middlename", new ExtSourceMappingData("middlename", "Contact_Items", "MIDDLE_NAME"));

            iStep = 160;
            ValidMappings.Add("telephonenumber", new ExtSourceMappingData("telephonenumber", "Contact_Numbers", "INTNL"));

            iStep = 170;
            if (chkEnableLDAPIntegration.Checked)
            {
                iStep = 190;
                ValidMappings.Add("homephone", new ExtSourceMappingData("homephone", "Contact_Numbers", "HOME"));

                iStep = 200;
                ValidMappings.Add("mobile", new ExtSourceMappingData("mobile", "Contact_Numbers", "MOBLE"));

                iStep = 220;
                ValidMappings.Add("pager", new ExtSourceMappingData("pager", "Contact_Numbers", "PAGER"));

                iStep = 230;
                ValidMappings.Add("title", new ExtSourceMappingData("title", "Contact_Items", "TITLE"));
            }


            ret = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, iStep, m_ModuleID, GetType().Name, "CCMSynchronization.GetValidMappings", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return ret;
    }

    /// <summary>
    /// Reconciles the stored mappings of SourceUniqueRef with GetValidMappings. Each stored row of
    /// this source is left alone when it matches, queued for update when it differs, or queued for
    /// delete when its property is not in the list or repeats an earlier row. Valid entries never
    /// seen are queued for insert. Deletes are sent before inserts and updates, and a failed delete
    /// returns before the updates are sent.
    /// </summary>
    protected BRADATOR.ReturnCodes SaveFieldMappings(string SourceUniqueRef, bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int iStep = 101;
        BRADATOR.ConfigurationRequestClass MapReq = null;
        BRADATOR.IExtSourceMappingResponse Resp = null;
        BRADATOR.IEnumerator Enumerator = null;
        SortedList MappingList = null;
        BRADATOR.ExtSourceMappingClass respSrcMapping = null, deleteReqSrcMapping = null;
        BRADATOR.ExtSourceMappingRequestClass updReqSrcMapping = null, delReqSrcMapping = null;
        ExtSourceMappingData ValidMappingData = null;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                iStep = 110;
                LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "LockFailure. RetCode: " + ret);
                return ret;
            }

            try
            {
                iStep = 120;
                // Without a source reference, nothing is read and NoSrcMappingDefinitions is
                // returned.
                if (string.IsNullOrEmpty(SourceUniqueRef))
                {
                    return BRADATOR.ReturnCodes.NoSrcMappingDefinitions;
                }
                MapReq = new BRADATOR.ConfigurationRequestClass();
                MapReq.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;

                iStep = 130;
                MapReq.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourceMappingConfiguration;
                MapReq.RequestItem.MaxRecords = 1000;

                iStep = 140;
                ret = m_BRADATORRequestMgr.ExecuteRequest(MapReq);
                if (ret != BRADATOR.ReturnCodes.NoErrors)
                {
                    LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Unable to load mappings. RetCode: " + ret.ToString() + ", LastError: " + MapReq.LastError.ToString() + ", ErrorCode: " + MapReq.ErrorCode.ToString() + ", ErrorString: " + MapReq.ErrorString);
                    return ret;
                }

                iStep = 150;
                Resp = (BRADATOR.IExtSourceMappingResponse)(MapReq.Response);

                iStep = 160;
                MappingList = new SortedList();

                iStep = 170;
                ret = this.GetValidMappings(ref MappingList);

                iStep = 180;
                updReqSrcMapping = new BRADATOR.ExtSourceMappingRequestClass();
                updReqSrcMapping.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourceMappingUpdate;
                updReqSrcMapping.Clear();
                updReqSrcMapping.Reset();

                iStep = 190;
                delReqSrcMapping = new BRADATOR.ExtSourceMappingRequestClass();
                delReqSrcMapping.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourceMappingDelete;
                delReqSrcMapping.Clear();
                delReqSrcMapping.Reset();

                iStep = 200;

                Enumerator = (BRADATOR.IEnumerator)Resp;
                Enumerator.Reset();

                iStep = 210;
                while (Enumerator.Next() == BRADATOR.ReturnCodes.NoErrors)
                {
                    // Reset on each pass, so that a row whose property is not in the list falls
                    // into the delete branch instead of reusing the previous row's entry.
                    ValidMappingData = null;
                    iStep = 220;

                    respSrcMapping = (BRADATOR.ExtSourceMappingClass)Resp.ResponseItem;

                    if (string.Compare(respSrcMapping.SourceUniqueRef, SourceUniqueRef, true) == 0)
                    {
                        if (MappingList.Contains(respSrcMapping.SourceProperty))
                        {
                            iStep = 230;
                            ValidMappingData = (ExtSourceMappingData)MappingList[respSrcMapping.SourceProperty];

                            iStep = 240;
                            // Copying the stored row's references into the valid entry makes the
                            // comparison and any update address that existing row.
                            ValidMappingData.m_SourceMapping.SourceUniqueRef = respSrcMapping.SourceUniqueRef;
                            ValidMappingData.m_SourceMapping.SourceMappingUniqueRef = respSrcMapping.SourceMappingUniqueRef;
                        }

                        iStep = 250;
                        // Two stored rows with property "firstname": the first sets m_Exists and
                        // is compared; the second finds m_Exists already true and is queued for
                        // delete, so one row per property remains.
                        if (ValidMappingData != null && ValidMappingData.m_Exists == false)
                        {
                            iStep = 260;
                            ValidMappingData.m_Exists = true;
                            iStep = 270;
                            // NoErrors from CompareTo means the stored row already equals the
                            // wanted mapping, so nothing is queued for it.
                            ret = respSrcMapping.CompareTo(ValidMappingData.m_SourceMapping.APIObject, BRADATOR.DataSourceTypes.ExtSourceMappingData, true);
                            if (ret == BRADATOR.ReturnCodes.NoErrors)
                            {
                                // The mapping is the same as in files. Do nothing.
                            }
                            else
                            {
                                // The mapping is not same as files. We must reset it with the mapping from files.
                                iStep = 280;
                                LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Adding for update. Src mapping: " + ExtSourceMappingData.ToStr(respSrcMapping) + ", ValidMappingData: " + ValidMappingData.ToStr());
                                ret = updReqSrcMapping.ProcessNewInfo(ValidMappingData.m_SourceMapping.APIObject, BRADATOR.DataSourceTypes.ExtSourceMappingData);
                                if (ret != BRADATOR.ReturnCodes.NoErrors)
                                {
                                    LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Error while adding for update. RetCode: " + ret.ToString() + ", LastError: " + updReqSrcMapping.LastError.ToString() + ", ErrorCode: " + updReqSrcMapping.ErrorCode.ToString() + ", ErrorString: " + updReqSrcMapping.ErrorString);
                                    return ret;
                                }
                            }
                        }
                        else
                        {
                            iStep = 290;
                            deleteReqSrcMapping = null;
                            iStep = 300;
                            LogEvent(BRADATOR.LogLevels.DebugLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Adding for delete. Src mapping: " + ExtSourceMappingData.ToStr(respSrcMapping));
                            // Appends one item to the delete batch and moves to it; only
                            // SourceMappingUniqueRef is filled, which identifies the row to
                            // remove.
                            ret = delReqSrcMapping.AddInfoItems(1);
                            ret = delReqSrcMapping.Next();

                            iStep = 310;
                            deleteReqSrcMapping = (BRADATOR.ExtSourceMappingClass)delReqSrcMapping.RequestItem;
                            iStep = 320;
                            deleteReqSrcMapping.SourceMappingUniqueRef = respSrcMapping.SourceMappingUniqueRef;
                            // This Mapping has been set to delete in the array to delete.  

                        }
                    }
                }

                iStep = 330;
                // Entries still without m_Exists have no stored row. They get this source
                // reference and go into the same request as the changed rows, so one request both
                // inserts and updates.
                for (int i = 0; i < MappingList.Count; i++)
                {
                    iStep = 340;
                    ValidMappingData = (ExtSourceMappingData)MappingList.GetByIndex(i);
                    if (ValidMappingData.m_Exists == false)
                    {
                        iStep = 350;
                        ValidMappingData.m_SourceMapping.SourceUniqueRef = SourceUniqueRef;
                        iStep = 360;
                        LogEvent(BRADATOR.LogLevels.DebugLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Adding for insert. ValidMappingData: " + ValidMappingData.ToStr());
                        ret = updReqSrcMapping.ProcessNewInfo(ValidMappingData.m_SourceMapping.APIObject, BRADATOR.DataSourceTypes.ExtSourceMappingData);
                        if (ret != BRADATOR.ReturnCodes.NoErrors)
                        {
                            LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Error while adding for insert. RetCode: " + ret.ToString() + ", LastError: " + updReqSrcMapping.LastError.ToString() + ", ErrorCode: " + updReqSrcMapping.ErrorCode.ToString() + ", ErrorString: " + updReqSrcMapping.ErrorString);
                            return ret;
                        }
                    }
                }

                iStep = 370;
                // An empty batch sends no request; ret then keeps the value from earlier steps.
                if (delReqSrcMapping.Count > 0)
                {
                    ret = m_BRADATORRequestMgr.ExecuteRequest(delReqSrcMapping);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Error while deleting. RetCode: " + ret.ToString() + ", LastError: " + delReqSrcMapping.LastError.ToString() + ", ErrorCode: " + delReqSrcMapping.ErrorCode.ToString() + ", ErrorString: " + delReqSrcMapping.ErrorString);
                        return ret;
                    }
                }

                iStep = 380;
                if (updReqSrcMapping.Count > 0)
                {
                    ret = m_BRADATORRequestMgr.ExecuteRequest(updReqSrcMapping);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.SaveFieldMappings", "Error while updating/inserting. RetCode: " + ret.ToString() + ", LastError: " + updReqSrcMapping.LastError.ToString() + ", ErrorCode: " + updReqSrcMapping.ErrorCode.ToString() + ", ErrorString: " + updReqSrcMapping.ErrorString);
                        return ret;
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
            GlobalLogException(10210, iStep, m_ModuleID, GetType().Name, "CCMSynchronization.SaveFieldMappings", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            ValidMappingData = null;
            deleteReqSrcMapping = null;
            respSrcMapping = null;
            updReqSrcMapping = null;
            delReqSrcMapping = null;
            if (MappingList != null)
            {
                MappingList.Clear();
            }
            MappingList = null;
            Enumerator = null;
            Resp = null;
            MapReq = null;
        }

        return ret;
    }

    /// <summary>
    /// Requests the route partition list, indexes it by Name and appends each partition in name
    /// order, with Name as text and PKID as value. It then selects CurrentValue, translating the
    /// stored forms of the two fixed entries: "&lt;None&gt;" selects value "None" and "CUCM
    /// &lt;None&gt; partition" selects "CUCM None partition". An empty value selects index 0, and a
    /// value matching no item leaves the selection as it was.
    /// </summary>
    protected BRADATOR.ReturnCodes LoadRoutePartitions(string CurrentValue, bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int iStep = 101;
        BRADATOR.CUCMRoutePartitionRequestClass ReqData = null;
        BRADATOR.IDataItem DataItem = null;
        BRADATOR.ICUCMRoutePartition ICUCMRoutePartitionObj = null;
        int i = -1;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                iStep = 110;
                LogEvent(BRADATOR.LogLevels.FailuresLog, iStep, m_ModuleID, ObjName, "CCMSynchronization.LoadRoutePartitions", "LockFailure. RetCode: " + ret);
                return ret;
            }

            try
            {
                iStep = 120;
                ReqData = new BRADATOR.CUCMRoutePartitionRequestClass();
                ReqData.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCUCMRoutePartitionList;
                iStep = 130;

                ret = m_BRADATORRequestMgr.ExecuteRequest(ReqData);
                if (ret != BRADATOR.ReturnCodes.NoErrors)
                {
                    return ret;
                }

                iStep = 140;
                // The Name index sets the order: items are read back through it, so the list is
                // sorted by partition name rather than by request order.
                ret = ReqData.AddIndex("Name");
                if (ret != BRADATOR.ReturnCodes.NoErrors)
                {
                    return ret;
                }

                iStep = 150;
                ret = ReqData.RefreshAll();

                iStep = 160;
                i = ReqData.get_ItemsCount("Name");
                for (var index = 0; index < i; index++)
                {
                    iStep = 170;
                    DataItem = null;
                    ICUCMRoutePartitionObj = null;

                    ret = ReqData.GetItemByIndex("Name", index, out DataItem);

                    iStep = 180;
                    ICUCMRoutePartitionObj = (BRADATOR.ICUCMRoutePartition)DataItem;

                    iStep = 190;
                    AddItem(ref cucm_part_dropdown, ICUCMRoutePartitionObj.Name, ICUCMRoutePartitionObj.PKID);
                }

                iStep = 200;

                if (!string.IsNullOrEmpty(CurrentValue))
                {
                    iStep = 210;
                    if (string.Compare(CurrentValue, "<None>") == 0)
                    {
                        CurrentValue = "None";
                    }
                    else if (string.Compare(CurrentValue, "CUCM <None> partition") == 0)
                    {
                        CurrentValue = "CUCM None partition";
                    }

                    this.SelectItemByValue(ref cucm_part_dropdown, CurrentValue);
                }
                else
                {
                    cucm_part_dropdown.SelectedIndex = 0;
                }

                ret = BRADATOR.ReturnCodes.NoErrors;
                iStep = 220;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, iStep, m_ModuleID, GetType().Name, "CCMSynchronization.LoadRoutePartitions", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            DataItem = null;
            ICUCMRoutePartitionObj = null;
            ReqData = null;
        }
        return ret;
    }

    /// <summary>
    /// Writes the form to the source's stored properties, then its field mappings, then its active
    /// flag, stopping at the first failing step and returning that step's code. GetExtSourceHeader
    /// is called with toggleCheck false, which refreshes the session reference and the stored
    /// active flag without touching the form.
    /// </summary>
    public BRADATOR.ReturnCodes SaveCCMSynchronizationData(bool Lock)
    {
        bool Usefirsttime;
        int iStep = 101;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ExtSourceDetailsRequestClass reqExtSrc = null;
        BRADATOR.ExtSourcePropClass sor_startup = null, sor_resync = null, sor_sch_typ = null, sor_ellapsedtime = null, sor_sch_strt_typ = null;
        BRADATOR.ExtSourcePropRequestClass reqExtSrcProp = null;
        string strAmorPm = string.Empty;
        string sCUCMPartition = string.Empty;
        string sSourceType = string.Empty;
        bool boolCheckNoneFlag = false;
        BRADATOR.ConfigurationRequestClass reqDefaultImportPartition = null;
        BRADATOR.IDataItem defPartition = null;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iStep, m_ModuleID, GetType().Name, "CCMSynchronization.SaveCCMSynchronizationData: Lock failure", "", "");
                return ret;
            }

            // DisableCUCMSource runs before anything is written; if it fails, the manager's errors
            // are shown here and ErrAlreadyReported is returned.
            ret = DisableCUCMSource(false, out boolCheckNoneFlag, false);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                SetStatusTxtCommonMgrErrors();
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStep = 120;
                    ret = GetExtSourceHeader(false, out sSourceType, false);
                    iStep = 130;
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    // All property records, up to 100, are read once and indexed by PropertyName.
                    // Each setting below looks up its stored value there and adds an update item
                    // only when the form differs, so an unchanged form sends no property request.
                    // The same snapshot is later given to UpdateFieldMappings for its PLATFORM
                    // lookup.
                    reqDefaultImportPartition = new BRADATOR.ConfigurationRequestClass();
                    reqDefaultImportPartition.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    reqDefaultImportPartition.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    reqDefaultImportPartition.RequestItem.CfgPReference = "";
                    reqDefaultImportPartition.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourcePropConfiguration;
                    reqDefaultImportPartition.RequestItem.MaxRecords = 100;
                    reqDefaultImportPartition.ResetObject();
                    reqDefaultImportPartition.AddIndex("PropertyName");
                    ret = m_BRADATORRequestMgr.ExecuteRequest(reqDefaultImportPartition);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    iStep = 140;
                    // One update request collects every changed property; Reset and Clear start it
                    // empty, so Count later tells whether anything changed.
                    reqExtSrcProp = new BRADATOR.ExtSourcePropRequestClass();
                    reqExtSrcProp.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourcePropUpdate;
                    reqExtSrcProp.Reset();
                    reqExtSrcProp.Clear();

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "AUTO_SYNCH_STARTUP", out defPartition);
                    // Checked needs a stored "YES" and unchecked needs "NO"; any other stored
                    // value, including empty, counts as a change and is rewritten.
                    if ((chkOnStartUp.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "YES") || (!chkOnStartUp.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "NO"))
                    {
                        // AddInfoItems(1) followed by Next() appends one item and makes it the
                        // current RequestItem, which is filled next; the same pair is used for
                        // each changed property.
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        sor_startup = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                        sor_startup.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        sor_startup.PropertyName = "AUTO_SYNCH_STARTUP";
                        if (chkOnStartUp.Checked)
                        {
                            sor_startup.PropertyData = "YES";
                        }
                        else
                        {
                            sor_startup.PropertyData = "NO";
                        }
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "AUTO_SYNCH_RECONNECT", out defPartition);
                    if ((chkOnReconnect.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "YES") || (!chkOnReconnect.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "NO"))
                    {
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        sor_resync = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                        sor_resync.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        sor_resync.PropertyName = "AUTO_SYNCH_RECONNECT";
                        if (chkOnReconnect.Checked)
                        {
                            sor_resync.PropertyData = "YES";
                        }
                        else
                        {
                            sor_resync.PropertyData = "NO";
                        }
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "SCHEDULE_TYPE", out defPartition);

                    // The stored letter is compared with SelectedValue, so changing between any
                    // two types, such as H to W, writes the new letter.
                    if (((BRADATOR.IExtSourceProp)defPartition).PropertyData != dlstType.SelectedValue)
                    {
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        sor_sch_typ = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                        sor_sch_typ.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        sor_sch_typ.PropertyName = "SCHEDULE_TYPE";
                        sor_sch_typ.PropertyData = dlstType.SelectedValue;
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "SCHEDULE_DURATION", out defPartition);
                    // With None selected, the stored duration must be empty, otherwise it is
                    // cleared. With any other type, it must equal txtEvery.Text exactly, so a
                    // stored "2" against a typed "02" counts as a change.
                    if ((dlstType.SelectedIndex == 0 && !string.IsNullOrEmpty(((BRADATOR.IExtSourceProp)defPartition).PropertyData)) || (dlstType.SelectedIndex != 0 && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != txtEvery.Text))
                    {
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        sor_ellapsedtime = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                        sor_ellapsedtime.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        sor_ellapsedtime.PropertyName = "SCHEDULE_DURATION";
                        if (dlstType.SelectedIndex != 0)
                        {
                            sor_ellapsedtime.PropertyData = txtEvery.Text;
                        }
                        else
                        {
                            sor_ellapsedtime.PropertyData = string.Empty;
                        }
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "SCHEDULE_START", out defPartition);

                    // With None selected, a non-empty stored start is cleared and nothing is
                    // built.
                    if (dlstType.SelectedIndex == 0)
                    {
                        if (!string.IsNullOrEmpty(((BRADATOR.IExtSourceProp)defPartition).PropertyData))
                        {
                            reqExtSrcProp.AddInfoItems(1);
                            reqExtSrcProp.Next();
                            sor_sch_strt_typ = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                            sor_sch_strt_typ.PropertyData = string.Empty;
                            sor_sch_strt_typ.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                            sor_sch_strt_typ.PropertyName = "SCHEDULE_START";
                        }
                    }
                    else
                    {
                        string newDate = "";
                        // The date part is built as txtSecondDate/txtThirdDate/txtFirstDate, which
                        // is month/day/year, the same token order GetCCMSynchronizationRecords
                        // reads back.
                        if (!txtSecondDate.Text.Equals(string.Empty) && !txtThirdDate.Text.Equals(string.Empty) && !txtThirdDate.Text.Equals(string.Empty))
                        {
                            newDate = txtSecondDate.Text + "/" + txtThirdDate.Text + "/" + txtFirstDate.Text;
                            Usefirsttime = true;
                        }
                        else
                        {
                            Usefirsttime = false;
                        }
                        // The time is appended only when all three time boxes are filled and a
                        // date part was built. Otherwise newDate stays either the bare date or
                        // empty, and an empty newDate clears a non-empty stored start below.
                        if (!txtFirstTime.Text.Equals(string.Empty) && !txtSecondTime.Text.Equals(string.Empty) && !txtThirdTime.Text.Equals(string.Empty))
                        {
                            if (Usefirsttime)
                            {
                                strAmorPm = string.Empty;
                                // Converts the 24-hour value to 12-hour form: 15 gives "3 … PM",
                                // 12 gives "12 … PM", 9 gives "9 … AM" and 0 gives "12 … AM". With
                                // ':' as Label3.Text, the boxes 15, 04, 05 append " 3:04:05 PM".
                                // Convert.ToUInt32 throws on non-numeric or negative text, which
                                // the catch below handles.
                                if (Convert.ToUInt32(txtFirstTime.Text) > 12)
                                {
                                    strAmorPm = Convert.ToString(Convert.ToInt32(txtFirstTime.Text) - 12);
                                    newDate = newDate + " " + strAmorPm + Label3.Text + txtSecondTime.Text + Label3.Text + txtThirdTime.Text + " PM";
                                }
                                else if (Convert.ToUInt32(txtFirstTime.Text) == 12)
                                {
                                    strAmorPm = "12";
                                    newDate = newDate + " " + strAmorPm + Label3.Text + txtSecondTime.Text + Label3.Text + txtThirdTime.Text + " PM";
                                }
                                else if (Convert.ToUInt32(txtFirstTime.Text) < 12 && Convert.ToUInt32(txtFirstTime.Text) != 0)
                                {
                                    strAmorPm = txtFirstTime.Text;
                                    newDate = newDate + " " + strAmorPm + Label3.Text + txtSecondTime.Text + Label3.Text + txtThirdTime.Text + " AM";
                                }
                                else if (Convert.ToInt32(txtFirstTime.Text) == 0)
                                {
                                    strAmorPm = "12";
                                    newDate = newDate + " " + strAmorPm + Label3.Text + txtSecondTime.Text + Label3.Text + txtThirdTime.Text + " AM";
                                }
                            }
                        }
                        // Written whenever the built string differs from the stored one, including
                        // when newDate is empty.
                        if (((BRADATOR.IExtSourceProp)defPartition).PropertyData != newDate)
                        {
                            reqExtSrcProp.AddInfoItems(1);
                            reqExtSrcProp.Next();
                            sor_sch_strt_typ = (BRADATOR.ExtSourcePropClass)(reqExtSrcProp.RequestItem);
                            sor_sch_strt_typ.PropertyData = newDate;
                            sor_sch_strt_typ.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                            sor_sch_strt_typ.PropertyName = "SCHEDULE_START";
                        }
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "DEFAULT_IMPORT_PARTITION", out defPartition);

                    // The sCUCMPartition value is important to the Common Components. It is important that we use the right value here
                    sCUCMPartition = "";
                    // Index 0 is stored as "<None>" and index 1 as "CUCM <None> partition", the
                    // reverse of the mapping in LoadRoutePartitions; other indices store the
                    // selected PKID. sCUCMPartition stays empty when the stored value already
                    // matches, which is how no item gets added.
                    switch (cucm_part_dropdown.SelectedIndex)
                    {
                        case 0:
                            if (((BRADATOR.IExtSourceProp)defPartition).PropertyData != "<None>")
                            {
                                sCUCMPartition = "<None>";
                            }

                            break;
                        case 1:
                            if (((BRADATOR.IExtSourceProp)defPartition).PropertyData != "CUCM <None> partition")
                            {
                                sCUCMPartition = "CUCM <None> partition";
                            }

                            break;
                        default:
                            if (((BRADATOR.IExtSourceProp)defPartition).PropertyData != cucm_part_dropdown.SelectedValue)
                            {
                                sCUCMPartition = cucm_part_dropdown.SelectedValue;
                            }

                            break;
                    }

                    if (!string.IsNullOrEmpty(sCUCMPartition))
                    {
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        reqExtSrcProp.RequestItem.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        reqExtSrcProp.RequestItem.PropertyName = "DEFAULT_IMPORT_PARTITION";
                        reqExtSrcProp.RequestItem.PropertyData = sCUCMPartition;
                    }

                    reqDefaultImportPartition.GetItemFromIndex("PropertyName", "LDAP_SYS_CONFIG", out defPartition);
                    // Same YES/NO rule as the startup and reconnect boxes: any stored value other
                    // than the one matching the box is rewritten.
                    if ((chkEnableLDAPIntegration.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "YES") || (!chkEnableLDAPIntegration.Checked && ((BRADATOR.IExtSourceProp)defPartition).PropertyData != "NO"))
                    {
                        reqExtSrcProp.AddInfoItems(1);
                        reqExtSrcProp.Next();
                        reqExtSrcProp.RequestItem.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        reqExtSrcProp.RequestItem.PropertyName = "LDAP_SYS_CONFIG";
                        if (chkEnableLDAPIntegration.Checked)
                        {
                            reqExtSrcProp.RequestItem.PropertyData = "YES";
                        }
                        else
                        {
                            reqExtSrcProp.RequestItem.PropertyData = "NO";
                        }
                    }

                    // With nothing changed, no request is sent and the step counts as successful.
                    if (reqExtSrcProp.Count != 0)
                    {
                        ret = m_BRADATORRequestMgr.ExecuteRequest(reqExtSrcProp);
                    }
                    else
                    {
                        ret = BRADATOR.ReturnCodes.NoErrors;
                    }

                    iStep = 600;
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    iStep = 650;
                    // Mappings are rebuilt after the properties are written, using the snapshot
                    // taken before the write.
                    ret = UpdateFieldMappings(false, reqDefaultImportPartition);

                    iStep = 700;
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return ret;
                    }

                    // After a successful save with None, the schedule boxes and unit label are
                    // emptied so the form matches the cleared stored values.
                    if (ret == BRADATOR.ReturnCodes.NoErrors && (dlstType.SelectedIndex == 0))// when NONE is selected
                    {
                        txtEvery.Text = string.Empty;
                        lblEveryMsg.Text = string.Empty;
                        txtFirstDate.Text = string.Empty;
                        txtSecondDate.Text = string.Empty;
                        txtThirdDate.Text = string.Empty;
                        txtFirstTime.Text = string.Empty;
                        txtSecondTime.Text = string.Empty;
                        txtThirdTime.Text = string.Empty;
                    }

                    iStep = 150;

                    // Session["EnableContactSync"] holds the stored flag as GetExtSourceHeader
                    // found it. A details update is sent only when the check box disagrees,
                    // setting SourceActive to "Y" or "N" with description "CCMSource", access "R"
                    // and the SourceType found earlier; its result becomes the method's return
                    // value.
                    if (Session["EnableContactSync"].ToString() == "N" && (chkEenableContactSync.Checked == true))
                    {
                        reqExtSrc = new BRADATOR.ExtSourceDetailsRequestClass();
                        reqExtSrc.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourceDetailsUpdate;
                        reqExtSrc.RequestItem.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        reqExtSrc.RequestItem.SourceDescription = "CCMSource";
                        reqExtSrc.RequestItem.SourceDataAccess = "R";
                        reqExtSrc.RequestItem.SourceActive = "Y";
                        reqExtSrc.RequestItem.SourceType = sSourceType;
                        ret = m_BRADATORRequestMgr.ExecuteRequest(reqExtSrc);
                    }
                    else if (Session["EnableContactSync"].ToString() == "Y" && (chkEenableContactSync.Checked == false))
                    {
                        reqExtSrc = new BRADATOR.ExtSourceDetailsRequestClass();
                        reqExtSrc.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourceDetailsUpdate;
                        reqExtSrc.RequestItem.SourceUniqueRef = Session["m_ExtSrcUniqueRef"].ToString();
                        reqExtSrc.RequestItem.SourceDescription = "CCMSource";
                        reqExtSrc.RequestItem.SourceDataAccess = "R";
                        reqExtSrc.RequestItem.SourceActive = "N";
                        reqExtSrc.RequestItem.SourceType = sSourceType;
                        ret = m_BRADATORRequestMgr.ExecuteRequest(reqExtSrc);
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
            GlobalLogException(10210, iStep, "WEB_UI", GetType().Name, "CCMSynchronization.SaveCCMSynchronizationData", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            reqExtSrc = null;
            sor_sch_typ = null;
            sor_startup = null;
            sor_resync = null;
            sor_ellapsedtime = null;
            sor_sch_strt_typ = null;
            reqExtSrcProp = null;
        }

        return ret;
    }

    /// <summary>
    /// Enables or disables every setting that depends on contact sync. The schedule boxes follow
    /// Value, except when enabling with schedule None selected, when they are left as they are. For
    /// example, Value true with index 2 enables every box, and Value false disables every box
    /// whatever the index.
    /// </summary>
    private void EnableDisableControls(bool Value)
    {
        bool bollSch = true;

        chkOnReconnect.Enabled = Value;
        chkOnStartUp.Enabled = Value;
        dlstType.Enabled = Value;
        chkEnableLDAPIntegration.Enabled = Value;
        cucm_part_dropdown.Enabled = Value;

        if (Value && (dlstType.SelectedIndex == 0))
        {
            bollSch = false;
        }

        if (bollSch)
        {
            txtEvery.Enabled = Value;
            txtFirstDate.Enabled = Value;
            txtSecondDate.Enabled = Value;
            txtThirdDate.Enabled = Value;
            txtFirstTime.Enabled = Value;
            txtSecondTime.Enabled = Value;
            txtThirdTime.Enabled = Value;
            lblEveryMsg.Enabled = Value;
        }
    }

    /// <summary>
    /// Asks the server whether a device sync is running and returns the answer through
    /// SyncInProgress, which stays false when the lock or the request fails. Those failures are
    /// shown here and returned as ErrAlreadyReported; an exception returns ErrExceptions.
    /// </summary>
    protected BRADATOR.ReturnCodes GetDeviceSyncStatus(out bool SyncInProgress, bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        const int mc_iEventID = 101;
        BRADATOR.AXLSyncReportRequestClass ReqData = null;
        SyncInProgress = false;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                LogEvent(BRADATOR.LogLevels.FailuresLog, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.GetDeviceSyncStatus", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                ReqData = new BRADATOR.AXLSyncReportRequestClass();
                ReqData.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeAXLSyncInProgress;
                ReqData.Clear();

                ret = m_BRADATORRequestMgr.ExecuteRequest(ReqData);
                if (ret != BRADATOR.ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                // Only the first response item is read; its SyncInProgress is the answer.
                ReqData.First();
                SyncInProgress = ReqData.RequestItem.SyncInProgress;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10500, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.GetDeviceSyncStatus", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        return ret;
    }
    /// <summary>
    /// Runs when the contact sync box changes. Turning it on while a device sync is running is
    /// refused: the box is unchecked, ErrDeviceSyncInProgress goes into LastError so
    /// GetCommonErrorString shows its fixed message with details hidden, and ErrAlreadyReported is
    /// returned. Otherwise, when SetControls is true, the dependent controls follow the box, and
    /// the result is NoErrors.
    /// </summary>
    protected BRADATOR.ReturnCodes ValidateEnableContactSyncChk(bool SetControls, bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        const int mc_iEventID = 101;
        bool SyncInProgress = false;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                LogEvent(BRADATOR.LogLevels.FailuresLog, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.ValidateEnableContactSyncChk", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                // The status query runs only when the box was turned on; turning it off needs no
                // check.
                if (chkEenableContactSync.Checked)
                {
                    ret = GetDeviceSyncStatus(out SyncInProgress, false);
                    if (SyncInProgress)
                    {
                        chkEenableContactSync.Checked = false;
                        this.m_BRADATORRequestMgr.LastError = BRADATOR.ReturnCodes.ErrDeviceSyncInProgress;
                        SetStatusTxtCommonMgrErrors();
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    if (SetControls)
                    {
                        EnableDisableControls(true);
                    }
                }
                else if (!chkEenableContactSync.Checked)
                {
                    if (SetControls)
                    {
                        EnableDisableControls(false);
                    }
                }

                ret = BRADATOR.ReturnCodes.NoErrors;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10550, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.GetDeviceSyncStatus", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        return ret;
    }
    /// <summary>
    /// Rebuilds the source's field mappings through an LDAPFieldMapping object given "YES" or "NO"
    /// from the LDAP check box, the request manager and the session source reference. The result of
    /// CreateSourceMapping is returned.
    /// </summary>
    protected BRADATOR.ReturnCodes UpdateFieldMappings(bool Lock, BRADATOR.ConfigurationRequestClass ExtSrcProps)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        const int mc_iEventID = 101;
        LDAPFieldMapping LdapFld = null;
        string sLdapInt = string.Empty;

        BRADATOR.IDataItem defPartition = null;

        try
        {
            ret = this.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                LogEvent(BRADATOR.LogLevels.FailuresLog, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.UpdateFieldMappings", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                sLdapInt = chkEnableLDAPIntegration.Checked ? "YES" : "NO";
                // When the version check returns NoErrors, LDAPFieldMappingCCM4 is used and needs
                // the stored PLATFORM value from ExtSrcProps; if that lookup fails, the manager's
                // errors are shown and ErrAlreadyReported is returned. Otherwise
                // LDAPFieldMappingCCM5 is used without it.
                if (AllowedForCiscoVersion(null) == BRADATOR.ReturnCodes.NoErrors)
                {
                    ret = ExtSrcProps.GetItemFromIndex("PropertyName", "PLATFORM", out defPartition);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }
                    LdapFld = new LDAPFieldMappingCCM4(((BRADATOR.IExtSourceProp)defPartition).PropertyData, sLdapInt, m_BRADATORRequestMgr, (string)Session["m_ExtSrcUniqueRef"]);
                }
                else
                {
                    LdapFld = new LDAPFieldMappingCCM5(m_BRADATORRequestMgr, sLdapInt, (string)Session["m_ExtSrcUniqueRef"]);
                }

                ret = LdapFld.CreateSourceMapping();
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10600, mc_iEventID, m_ModuleID, ObjName, "CCMSynchronization.UpdateFieldMappings", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            defPartition = null;
            ExtSrcProps = null;
            LdapFld = null;
        }
        return ret;
    }

    /// <summary>
    /// Fetches the route partition list without taking the lock, walks it once in request order and
    /// once through a Name index, reading each Name into a local, and returns the code of the last
    /// call. A failed request is shown and returns ErrAlreadyReported; the form is never changed.
    /// </summary>
    private BRADATOR.ReturnCodes TestLoad()
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        const int mc_iEventID = 101;
        BRADATOR.CUCMRoutePartitionRequestClass ReqData = null;
        BRADATOR.CUCMRoutePartitionClass ItemData = null;
        BRADATOR.IDataItem DataItem = null;
        BRADATOR.ICUCMRoutePartition ICUCMRoutePartitionObj = null;
        int i = -1;

        try
        {
            ReqData = new BRADATOR.CUCMRoutePartitionRequestClass();
            ReqData.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCUCMRoutePartitionList;

            ret = m_BRADATORRequestMgr.ExecuteRequest(ReqData);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                SetStatusTxtCommonMgrErrors();
                ret = BRADATOR.ReturnCodes.ErrAlreadyReported;
                return ret;
            }

            ReqData.Reset();
            while (ReqData.Next() == BRADATOR.ReturnCodes.NoErrors)
            {
                ItemData = (BRADATOR.CUCMRoutePartitionClass)ReqData.RequestItem;
                string litem = ItemData.Name;
            }

            ret = ReqData.AddIndex("Name");
            ret = ReqData.RefreshAll();

            i = ReqData.get_ItemsCount("Name");
            for (var index = 0; index < i; index++)
            {
                ret = ReqData.GetItemByIndex("Name", index, out DataItem);
                ICUCMRoutePartitionObj = (BRADATOR.ICUCMRoutePartition)DataItem;
                string litem = ICUCMRoutePartitionObj.Name;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, mc_iEventID, "WEB_UI", GetType().Name, "CCMSynchronization.TestLoad", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            DataItem = null;
            ItemData = null;
            ReqData = null;
        }
        return ret;

    }

    #endregion

}
