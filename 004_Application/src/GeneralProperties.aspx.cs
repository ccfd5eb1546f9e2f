/*
 * Loads and saves system-wide settings shown on one admin page. These are the default details
 * (internal device digit lengths, external prefixes, area code, FAC and CMC codes), the service
 * queue's hold, park and transfer recall timers and, on the enterprise edition, the night-service
 * working days and hours. InitializePage rebuilds the master-page chrome on every request; on the
 * first request only, it sets labels and validator messages and then calls GetGeneralProperties to
 * fill the form. On update, btnUpdate_Click checks the night-service time boxes and then calls
 * SetGeneralProperties, which writes each section back by read-modify-write. Both data methods
 * hold a write lock around their requests and release it in a finally block.
 * Session["ServiceQueue"] is written on load and read on save to target the same queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GenerateXml;


/// <summary>
/// Page for viewing and updating the system wide general properties
/// </summary>
public partial class generalproperties : PageEx, System.Web.SessionState.IRequiresSessionState
{
    #region page load

    // This overriden method would be called before the web form is initialized.
    // So any initializations and language specific settings need to be done
    // in this method instead of Page_Load or InitializePage.
    protected override void InitializePage(Object sender, EventArgs e)
    {
        // Runs on every request, both the first load and postbacks. The help link, logged-in user
        // label, title and gray-bar save button are rebuilt before the postback check, because a
        // dynamically added ImageButton must be re-created on each request for its Click event to
        // reach btnUpdate_Click. Everything after the IsPostBack return is set only once; labels
        // and validators keep those values in view state across postbacks.
        MasterPage mymaster = (MasterPage)Master;
        // Location code passed to GlobalLogException to show where the failure happened; it is
        // never changed in this method, so any exception here logs as 101.
        int iLocationId = 101;

        try
        {
            // Clearing the error label on every request stops a message from an earlier postback
            // from showing again; later code makes it visible only when it sets new text.
            lblError.Visible = false;
            lblError.Text = string.Empty;

            // Assignment of Correct Time Format
            lblTimeFormat1.Text = stringconstants.LBL_TIMEFORMATCAPITALH; //"(HH24:MM:SS)";
            lblTimeFormat2.Text = stringconstants.LBL_TIMEFORMATCAPITALH; //"(HH24:MM:SS)";

            // FindControl returns null when the master has no control with this ID, so the as-cast
            // leaves hlp null and the next line throws; the catch at the end of this method logs
            // that and hands it to HandlePageException.
            HtmlAnchor hlp = mymaster.FindControl("thispage") as HtmlAnchor;
            hlp.Attributes.Add("onclick", "javascript:openhelp('general')");

            Label lblTop = mymaster.FindControl("lblLoggedinAgent") as Label;
            // Prefixes the shared logged-in-user caption to the login name of the agent held by
            // the request manager field.
            lblTop.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            Label lbl1 = mymaster.FindControl("lblblackbar") as Label;
            lbl1.Text = stringconstants.GENERALPROPERTIES_TITLE;
            // The black-bar label and the master's mainTitle property both receive the same page
            // title.
            mymaster.mainTitle = stringconstants.GENERALPROPERTIES_TITLE;

            btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;

            // The save image button is placed in the master's graybar table cell rather than on
            // this page, and its Click runs btnUpdate_Click, the handler holding the update logic.
            ImageButton ImgAdd = new ImageButton();
            ImgAdd.ImageUrl = "Images/Save.gif";
            ImgAdd.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            // Inline browser handlers swap the button background on hover and restore silver when
            // the pointer leaves.
            ImgAdd.Attributes.Add("onmouseover", "this.style.background='#336666'");
            ImgAdd.Attributes.Add("onmouseout", "this.style.background='silver'");
            ImgAdd.Click += new ImageClickEventHandler(btnUpdate_Click);
            HtmlTableCell htmlTCell = (HtmlTableCell)mymaster.FindControl("graybar");
            htmlTCell.Controls.Add(ImgAdd);

            ShowRequiredFldFooter(true);

            // On postback the fields already hold the user's posted edits; returning here keeps
            // GetGeneralProperties from overwriting them with server values before btnUpdate_Click
            // reads them.
            if (Page.IsPostBack)
            {
                return;
            }

            lblMinInternalDevDigitLength.Text = stringconstants.LBL_INPUT_FORMAT_MAXINTERNAL;
            lblFACFormat.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
            lblCMCFormat.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
            // A chained assignment gives all three recall format labels the same 0 to 255 hint.
            lblParkRecallFormat.Text = lblTransferRecallFormat.Text = lblHoldRecallFormat.Text = stringconstants.LBL_INPUT_FORMAT_0TO255;
            lblWorkingHoursLessThan.Text = stringconstants.LBL_INPUT_WORKINGHOUR_CONDITION;

            chkFriday.Text = stringconstants.TEXT_FRIDAY;
            chkMonday.Text = stringconstants.TEXT_MONDAY;
            chkSunday.Text = stringconstants.TEXT_SUNDAY;
            chkThursday.Text = stringconstants.TEXT_THURSDAY;
            chkTuesday.Text = stringconstants.TEXT_TUESDAY;
            chkWednesday.Text = stringconstants.TEXT_WEDNESDAY;
            chkSaturday.Text = stringconstants.TEXT_SATURDAY;

            //Assigning Min less than max error message
            string strErrMsg = stringconstants.VALIDATION_MIN_LESSTHAN_MAX +
                                " " + stringconstants.LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2 + " <= " +
                                stringconstants.LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2 + ". " +
                                stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
            // The message is assembled from shared constants, roughly as min-less-than-max text,
            // min label, "<=", max label, then try-again text. CommonDefs.AppendBulletBeforeStr
            // then prefixes it with a bullet.
            ValCmpMaxMinLength.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);


            lblMinIntDevLenFmt.Text = stringconstants.LBL_INPUT_FORMAT_1TO12;
            lblMaxIntDevLenFmt.Text = stringconstants.LBL_INPUT_FORMAT_1TO12;

            // The range and required validators for the same field get different tails: the range
            // message ends with the range-specified text, the required message with the try-again
            // text.
            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                " " + stringconstants.LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2 + ". " +
                        stringconstants.VALIDATION_RANGE_SPECIFIED;
            valRangeMinIntDevLen.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2 + ". " +
                    stringconstants.VALIDATION_RANGE_SPECIFIED;
            valRangeMaxIntDevLen.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2 + ". " +
                    stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
            reqFldMinIntDevLen.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2 + ". " +
                    stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
            reqFldMaxIntDevLen.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);


            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                   " " + stringconstants.LBL_FORCEDAUTHORIZATIONCODE_2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
            valExpFAC.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                   " " + stringconstants.LBL_CLIENTMATTERCODE_2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
            valExpCMC.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_HOLDRECALL_2 + ". " + stringconstants.VALIDATION_RANGE_0_255;
            // Hold, park and transfer recall each share one message between their range and
            // required validator, so an empty box and an out-of-range value show the same text.
            valRangeHoldRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);
            reqFldHoldRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_PARKRECALL_2 + ". " + stringconstants.VALIDATION_RANGE_0_255;
            valRangeParkRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);
            reqFldParkRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            strErrMsg = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE +
                    " " + stringconstants.LBL_TRANSFERRECALL_2 + ". " + stringconstants.VALIDATION_RANGE_0_255;
            valRangeTransferRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);
            reqFldTransferRecall.ErrorMessage = CommonDefs.AppendBulletBeforeStr(strErrMsg);

            // The six working-hour part validators take their messages directly from constants,
            // without the property-name prefix used for the fields above.
            valRangeTimeFromHours.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGFROM_HOUR);
            valRangeTimeFromMin.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGFROM_MINUTE);
            valRangeTimeFromSec.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGFROM_SECOND);
            valRangeTimeToHours.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGTO_HOUR);
            valRangeTimeToMins.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGTO_MINUTE);
            valRangeTimeToSec.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_WORKINGTO_SECOND);

            // The standard edition has no night-service settings, so their block is hidden.
            // GetGeneralProperties and SetGeneralProperties likewise touch night-service data only
            // for the enterprise edition.
            if (m_ProductEdition == BRADATOR.ProductEditions.PelStandardVal)
            {
                nightservice.Visible = false;
            }

            // Loads the current server values, with Lock true, into the controls prepared above;
            // this happens only on the first request, because postbacks return earlier.
            GetGeneralProperties(true);

        }

        catch (Exception ex)
        {
            //log the exception
            GlobalLogException(10200, iLocationId,
                        m_ModuleID, this.GetType().Name, "GeneralProperties.InitializePage", ex.GetType().FullName,
                        ex.ToString());
            // Any exception from the steps above ends here after logging with event code 10200 and
            // location 101.
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// The override makes the page report false for offline use; what PageEx does with that value
    /// is decided there.
    /// </summary>
    protected override bool AllowInOffline
    {
        get { return false; }
    }
    /// <summary>
    /// Login state lives on the master page, so both get and set go straight through to it; the
    /// cast requires the page to run under this MasterPage type.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }

    /// <summary>
    /// Overrides the PageEx hook so errors land in this page's lblError. Making the label visible
    /// here is what re-shows it after InitializePage hid it.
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
    /// Returns the label's current text. SetGeneralProperties treats an empty result as "no error
    /// so far" before showing the update-complete status.
    /// </summary>
    protected override string GetErrorText()
    {
        return lblError.Text;
    }
    #endregion page load
    #region button events

    // Update button handler
    protected void btnUpdate_Click(Object sender, EventArgs e)
    {
        
        // goodTimes starts false. It becomes true only when the six From/To boxes are either all
        // blank, or all filled with From strictly earlier than To. Only then does the enterprise
        // path call SetGeneralProperties.
        Boolean goodTimes = false;
        
            // Only the text is cleared here; visibility was already reset by InitializePage
            // earlier in this same request.
            lblError.Text = string.Empty;
            try
            {
                //check for working hours only if this spire mode
                if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                {

                    // Enterprise edition only. This block runs when at least one of the six hour,
                    // minute and second boxes has text. When all six are blank it is skipped, and
                    // the all-blank check further down accepts the input.
                    if (!(txtFirstFromTime.Text.Equals(string.Empty) && txtSecondFromTime.Text.Equals(string.Empty) &&
                        txtThirdFromTime.Text.Equals(string.Empty) && txtFirstToTime.Text.Equals(string.Empty) &&
                        txtSecondToTime.Text.Equals(string.Empty) && txtThirdToTime.Text.Equals(string.Empty)))
                    {
                        
                        // With all six parts filled, each triple is joined as "h:m:s" and parsed
                        // by Convert.ToDateTime, which gives both the same date, so only time of
                        // day is compared. Example: 08:00:00 to 17:30:00 compares below zero and
                        // is accepted. 18:00:00 to 06:00:00, or two equal times, are rejected, so
                        // a range crossing midnight cannot be saved. Unparsable text throws
                        // FormatException into the catch below.
                        if(!txtFirstFromTime.Text.Equals(string.Empty) && !txtSecondFromTime.Text.Equals(string.Empty) &&
                                    !txtThirdFromTime.Text.Equals(string.Empty) && !txtFirstToTime.Text.Equals(string.Empty) &&
                                    !txtSecondToTime.Text.Equals(string.Empty) && !txtThirdToTime.Text.Equals(string.Empty))
                        {
                            DateTime timeFrom = Convert.ToDateTime(txtFirstFromTime.Text + ":" + txtSecondFromTime.Text + ":" + txtThirdFromTime.Text);
                            DateTime timeTo = Convert.ToDateTime(txtFirstToTime.Text + ":" + txtSecondToTime.Text + ":" + txtThirdToTime.Text);
                            if (timeFrom.CompareTo(timeTo) < 0)
                            {
                                goodTimes = true;

                            }
                            else
                            {
                                // This path leaves goodTimes false without returning. With all six
                                // boxes filled, none of the checks below fire, so the method ends
                                // without saving.
                                string err = stringconstants.VALIDATION_INVALID_WORKINGHOURS_RANGE + " " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
                                SetErrorText(err, true);

                            }
                        }
                        // This block and the next catch partial entry: a blank From part with any
                        // To text, or a blank To part with any From text, appends the message and
                        // returns. Together they reject every mix of blank and filled boxes.
                        // Example: From 08:00:00 with all To boxes blank fails the To check below.
                        if(txtFirstFromTime.Text.Equals(string.Empty) || txtSecondFromTime.Text.Equals(string.Empty) ||
                                    txtThirdFromTime.Text.Equals(string.Empty))
                        {
                            if (!txtFirstToTime.Text.Equals(string.Empty) || !txtSecondToTime.Text.Equals(string.Empty) ||
                                    !txtThirdToTime.Text.Equals(string.Empty))
                            {
                                string tempText = stringconstants.VALIDATION_INVALID_TIME + " " + stringconstants.VALIDATION_CHECK_TIME; 
                                AppendErrorText(tempText, true, true);
                                // Returning here skips the save, so nothing from the form is
                                // written.
                                return;
                            }
                        }

                        if (txtFirstToTime.Text.Equals(string.Empty) || txtSecondToTime.Text.Equals(string.Empty) ||
                                    txtThirdToTime.Text.Equals(string.Empty))
                        {
                            if (!txtFirstFromTime.Text.Equals(string.Empty) || !txtSecondFromTime.Text.Equals(string.Empty) ||
                                    !txtThirdFromTime.Text.Equals(string.Empty))
                            {
                                string tempText = stringconstants.VALIDATION_INVALID_TIME + " " + stringconstants.VALIDATION_CHECK_TIME;
                                AppendErrorText(tempText, true, true);
                                return;
                            }
                        }

                    }

                    // All six boxes blank means no working-hours range is set. This counts as
                    // valid and clears the error text and visibility.
                    if(txtFirstFromTime.Text.Equals(string.Empty) && txtSecondFromTime.Text.Equals(string.Empty) &&
                                    txtThirdFromTime.Text.Equals(string.Empty) && txtFirstToTime.Text.Equals(string.Empty) &&
                                    txtSecondToTime.Text.Equals(string.Empty) && txtThirdToTime.Text.Equals(string.Empty))
                    {
                        goodTimes = true;
                        lblError.Text = string.Empty;
                        lblError.Visible = false;
                    }

                    if (goodTimes)
                    {
                        // The label is hidden before saving, so only messages produced during
                        // SetGeneralProperties are visible afterwards.
                        if (lblError.Visible)
                            lblError.Visible = false;
                        SetGeneralProperties(true);
                    }


                }
                //update all the other field if standard spire mode
                else if (m_ProductEdition == BRADATOR.ProductEditions.PelStandardVal)
                {
                    // The standard edition has no time boxes to check and saves directly. An
                    // edition matching neither branch does nothing on update.
                    if (lblError.Visible)
                        lblError.Visible = false;
                    SetGeneralProperties(true);
                }

            }

            catch (Exception ex)
            {
                // This catch logs location 0 and the literal module name "WEB_UI", where
                // InitializePage uses m_ModuleID.
                base.GlobalLogException(10210, 0,
                        "WEB_UI", this.GetType().Name, "GeneralProperties.btnUpdate_Click", ex.GetType().FullName,
                        ex.ToString());
                HandlePageException(ex, false);
            }
            
        
    }
    #endregion

    #region private functions
    /// <summary>
    /// Reads up to three configuration sets under a write lock and copies them into the form: the
    /// default details, the service queue's recall timers and, for the enterprise edition, the
    /// night-service environment properties. Lock goes to both LockWrite and UnlockWriteNHeartbeat,
    /// so the release matches the acquire.
    /// </summary>
    private void GetGeneralProperties(Boolean Lock)
    {
        // Set to 120, 130 and 140 as each section starts, so a logged exception shows which
        // section failed.
        int iLocationId = 101;
        BRADATOR.ReturnCodes retCode = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ConfigurationRequestClass pConfigurationRequest = null;
        BRADATOR.IEnumerator pQueueConfigItemEnumerator = null;
        BRADATOR.IEnumerator pEnvPropEnumerator = null;
        BRADATOR.DefaultDetailsClass pDefaultDetailItem = null;
        BRADATOR.DefaultDetailsResponse pDefaultDetailResponse = null;
        BRADATOR.QueueDetailsClass pQueueDetailItem = null;
        BRADATOR.QueueConfigurationItemsClass pQueueConfigItem = null;
        BRADATOR.QueueConfigurationItemsResponse pQueueConfigItemResponse = null;
        BRADATOR.EnvironmentPropertyClass Item = null;
        BRADATOR.EnvironmentPropertyResponse pEnvPropResponse = null;
        string[] langArray = null;

        try
        {
            // If the lock cannot be taken, nothing is read and the form keeps whatever it had. The
            // inner finally is not entered, so no unlock runs for a lock that was never held.
            retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iLocationId,
                        m_ModuleID, this.GetType().Name, "GeneralProperties.GetGeneralProperties: Lock failure",
                        "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                        stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            // The inner try/finally releases the lock whether the reads succeed or throw; that
            // release runs before the outer catch logs the exception.
            try
            {
                // When the request manager reports no login, all reads are skipped but the lock is
                // still released.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    //#1 Get System Wide Settings
                    iLocationId = 120;
                    // Default details are requested with an empty CfgPReference and a limit of 100
                    // records; the response's ResponseItem fills the fields below.
                    pConfigurationRequest = new BRADATOR.ConfigurationRequestClass();
                    pConfigurationRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    pConfigurationRequest.RequestItem.CfgPReference = "";
                    pConfigurationRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.DefaultDetailsConfiguration;
                    pConfigurationRequest.RequestItem.MaxRecords = 100;

                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pConfigurationRequest);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        // Server-error status is set only when no status text exists yet, so an
                        // earlier status stays. The detailed error text comes from the manager's
                        // LastError, ErrorCode and ErrorString.
                        if (string.IsNullOrEmpty(GetStatusTxt()))
                        {
                            SetStatusTxt(stringconstants.TEXT_SERVER_ERROR);
                        }
                        SetErrorText(m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, false, true, true);
                    }

                    pDefaultDetailResponse = (BRADATOR.DefaultDetailsResponse)(pConfigurationRequest.Response);
                    pDefaultDetailItem = (BRADATOR.DefaultDetailsClass)
                                        pDefaultDetailResponse.ResponseItem;

                    //Set the properties into the text boxes
                    txtMinDeviceLength.Text = pDefaultDetailItem.MinIntDeviceDigitSize.ToString();
                    // Digit sizes are integers converted to text; the prefixes, area code, FAC and
                    // CMC values are copied as strings.
                    txtMaxDeviceLength.Text = pDefaultDetailItem.MaxIntDeviceDigitSize.ToString();
                    txtExternalAcessNumber.Text = pDefaultDetailItem.ExternalPrefix;
                    txtExternalAreaCode.Text = pDefaultDetailItem.ExternalAreaCode;
                    txtExternalInternationalAccessNumber.Text = pDefaultDetailItem.ExternalInternationalPrefix;
                    txtFAC.Text = pDefaultDetailItem.FACCode;
                    txtCMC.Text = pDefaultDetailItem.CMCCode;


                    //#2 Get the connection Lengths

                    //dont need edition check, basic user should be able to access this screen
                    //so that agents do not get confused
                    iLocationId = 130;
                    pConfigurationRequest = null;
                    // Reads all queue configurations, up to 100, so the service queue can be found
                    // among them.
                    pConfigurationRequest = new BRADATOR.ConfigurationRequestClass();
                    pConfigurationRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    pConfigurationRequest.RequestItem.CfgPReference = string.Empty;
                    pConfigurationRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.QueueConfiguration;
                    pConfigurationRequest.RequestItem.MaxRecords = 100;
                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pConfigurationRequest);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        if (string.IsNullOrEmpty(GetStatusTxt()))
                        {
                            SetStatusTxt(stringconstants.TEXT_SERVER_ERROR);
                        }
                        SetErrorText(m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, true, true, true);
                    }

                    pQueueConfigItemResponse = (BRADATOR.QueueConfigurationItemsResponse)
                                                pConfigurationRequest.Response;
                    // The response object is also the enumerator, so it is cast both ways. Reset
                    // positions before the first item, and each Next returning NoErrors makes
                    // ResponseItem the next queue; any other code ends the loop.
                    pQueueConfigItemEnumerator = (BRADATOR.IEnumerator)pQueueConfigItemResponse;
                    pQueueConfigItemEnumerator.Reset();

                    while (pQueueConfigItemEnumerator.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        pQueueConfigItem = (BRADATOR.QueueConfigurationItemsClass)pQueueConfigItemResponse.ResponseItem;
                        pQueueDetailItem = (BRADATOR.QueueDetailsClass)pQueueConfigItem.QueueDetailsItem;

                        // Only the service queue's values are shown. If several queues have this
                        // type, the last one enumerated wins, for both the text boxes and the
                        // session reference.
                        if (pQueueDetailItem.QueueType == BRADATOR.ICDQueueType.ServiceQueue)
                        {
                            // SetGeneralProperties reads this reference to fetch and update the
                            // same queue on save. In a session where this line never ran,
                            // Convert.ToString gives it an empty reference.
                            Session["ServiceQueue"] = pQueueDetailItem.QueueUniqueRef;

                            // Stored timers are divided by GenerateXmlClass.MILISECSIN1SEC using
                            // integer division, so any remainder is dropped. SetGeneralProperties
                            // multiplies back, so a save writes the truncated whole-unit value.
                            txtHoldRecall.Text = Convert.ToString(pQueueDetailItem.HoldRecallTimer / GenerateXml.GenerateXmlClass.MILISECSIN1SEC);
                            txtTransferRecall.Text = Convert.ToString(pQueueDetailItem.TransferRecallTimer / GenerateXml.GenerateXmlClass.MILISECSIN1SEC);
                            txtParkRecall.Text = Convert.ToString(pQueueDetailItem.ParkRecallTimer / GenerateXml.GenerateXmlClass.MILISECSIN1SEC);

                        }

                    }

                    iLocationId = 140;
                    pConfigurationRequest = null;
                    pQueueConfigItemEnumerator = null;


                    //#3 Get The Night Service Configuration
                    //only needed for the enhanced edition
                    if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                    {
                        // Night-service settings are read as environment properties; only items
                        // whose PropertyUnique is "WEBCONFIG" are used.
                        pConfigurationRequest = new BRADATOR.ConfigurationRequestClass();
                        pConfigurationRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                        pConfigurationRequest.RequestItem.CfgPReference = string.Empty;
                        pConfigurationRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.EnvironmentPropConfiguration;
                        pConfigurationRequest.RequestItem.MaxRecords = 100;
                        retCode = m_BRADATORRequestMgr.ExecuteRequest(pConfigurationRequest);
                        if (retCode != BRADATOR.ReturnCodes.NoErrors)
                        {
                            if (string.IsNullOrEmpty(GetStatusTxt()))
                            {
                                SetStatusTxt(stringconstants.TEXT_SERVER_ERROR);
                            }
                            SetErrorText(m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                                m_BRADATORRequestMgr.ErrorString, true, true, true);
                        }

                        pEnvPropResponse = (BRADATOR.EnvironmentPropertyResponse)(pConfigurationRequest.Response);
                        pEnvPropEnumerator = (BRADATOR.IEnumerator)pEnvPropResponse;
                        pEnvPropEnumerator.Reset();
                        while (pEnvPropEnumerator.Next() == BRADATOR.ReturnCodes.NoErrors)
                        {
                            Item = (BRADATOR.EnvironmentPropertyClass)(pEnvPropResponse.ResponseItem);

                            // NS_WD_D0 through NS_WD_D6 set the Sunday through Saturday
                            // checkboxes, checked only for data exactly "Y". Equals is
                            // case-sensitive, so "y", "N" or empty all uncheck. NS_From_Time and
                            // NS_To_Time fill the time boxes; other names are ignored.
                            if (Item.PropertyUnique.Equals("WEBCONFIG"))
                            {
                                if (Item.PropertyName.Equals("NS_WD_D0"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkSunday.Checked = true;
                                    else
                                        chkSunday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_WD_D1"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkMonday.Checked = true;
                                    else
                                        chkMonday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_WD_D2"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkTuesday.Checked = true;
                                    else
                                        chkTuesday.Checked = false;
                                }
                                if (Item.PropertyName.Equals("NS_WD_D3"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkWednesday.Checked = true;
                                    else
                                        chkWednesday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_WD_D4"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkThursday.Checked = true;
                                    else
                                        chkThursday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_WD_D5"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkFriday.Checked = true;
                                    else
                                        chkFriday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_WD_D6"))
                                {
                                    if (Item.PropertyData.Equals("Y"))
                                        chkSaturday.Checked = true;
                                    else
                                        chkSaturday.Checked = false;
                                }

                                if (Item.PropertyName.Equals("NS_From_Time"))
                                {
                                    if (!string.IsNullOrEmpty(Item.PropertyData))
                                    {
                                        // Stored as "h:m:s". For example, "08:30:00" splits into
                                        // 08, 30 and 00 for the hour, minute and second boxes.
                                        // Data with fewer than two colons throws
                                        // IndexOutOfRangeException into the outer catch. Empty
                                        // data leaves the boxes as they were.
                                        langArray = Item.PropertyData.Split(":".ToCharArray());
                                        txtFirstFromTime.Text = langArray[0];
                                        txtSecondFromTime.Text = langArray[1];
                                        txtThirdFromTime.Text = langArray[2];
                                    }
                                }

                                if (Item.PropertyName.Equals("NS_To_Time"))
                                {
                                    if (!string.IsNullOrEmpty(Item.PropertyData))
                                    {
                                        langArray = Item.PropertyData.Split(":".ToCharArray());
                                        txtFirstToTime.Text = langArray[0];
                                        txtSecondToTime.Text = langArray[1];
                                        txtThirdToTime.Text = langArray[2];
                                    }
                                }
                            }

                        }
                    }


                }
            }
            finally
            {
                // Runs on every exit from the locked section, including exceptions, with the same
                // Lock flag that was passed to LockWrite.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            // Logged with event 10210 and the iLocationId of the section that was running.
            GlobalLogException(10210, iLocationId,
                "WEB_UI", this.GetType().Name, "GeneralProperties.GetGeneralProperties", ex.GetType().FullName,
                ex.ToString());
            HandlePageException(ex, false);
        }
        finally
        {
            pConfigurationRequest = null;
            pQueueConfigItemEnumerator = null;
            pEnvPropEnumerator = null;
            pDefaultDetailItem = null;
            pDefaultDetailResponse = null;
            pQueueDetailItem = null;
            pQueueConfigItem = null;
            pQueueConfigItemResponse = null;
            Item = null;
            pEnvPropResponse = null;
            langArray = null;
        }
    }

    /// <summary>
    /// Writes the form back in three read-modify-write steps: fetch the current record, copy it
    /// into an update request so fields not on this page are kept, overwrite the edited fields,
    /// then send. A failed read returns at once. A failed default-details or queue update records
    /// the error and continues. The final status shows completion only if GetErrorText is empty by
    /// then.
    /// </summary>
    private void SetGeneralProperties(Boolean Lock)
    {
        int iLocationId = 101;
        BRADATOR.ReturnCodes retCode = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ConfigurationRequestClass pConfigurationRequest = null;
        BRADATOR.QueueDetailsClass pQueueDetailItemQ = null;
        BRADATOR.QueueDetailsClass pQueueDetailItemQPut = null;
        BRADATOR.QueueConfigurationItemsClass pQueueConfigItem = null;
        BRADATOR.QueueConfigurationItemsResponse pQueueConfigItemResponse = null;
        BRADATOR.DefaultDetailsResponse pDefaultDetailResponse = null;
        BRADATOR.IEnumerator pDefaultDetailEnumerator = null;
        BRADATOR.DefaultDetailsClass pDefaultDetailItem = null;
        BRADATOR.DefaultDetailsRequestClass pDefaultDetailRequest = null;
        BRADATOR.DefaultDetailsClass pDefaultDetailItemPut = null;
        BRADATOR.QueueDetailsRequestClass pQueueDetailRequestPut = null;
        BRADATOR.EnvironmentPropertyRequestClass pEnvPropRequestPut = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYS = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYM = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYT = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYW = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYTH = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYF = null;
        BRADATOR.EnvironmentPropertyClass pItemSCHNDYSA = null;
        BRADATOR.EnvironmentPropertyClass pItemNSSWITCHFROM = null;
        BRADATOR.EnvironmentPropertyClass pItemNSSWITCHTO = null;
        NightServiceConfigMgr NightServiceConfigMgrObj = null;

        try
        {
            // Same lock contract as GetGeneralProperties: if the lock fails, nothing is written
            // and the lock-failure status is shown.
            retCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iLocationId,
                        m_ModuleID, this.GetType().Name, "GeneralProperties.SetGeneralProperties: Lock failure",
                        "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                        stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    // #1 Read the current default details and write the edited values back
                    pConfigurationRequest = new BRADATOR.ConfigurationRequestClass();
                    // With MaxRecords 1, Reset followed by one Next moves onto the single
                    // default-details record before ResponseItem is read.
                    pConfigurationRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    pConfigurationRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.DefaultDetailsConfiguration;
                    pConfigurationRequest.RequestItem.MaxRecords = 1;

                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pConfigurationRequest);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, true, true, true);
                        return;
                    }

                    pDefaultDetailResponse = (BRADATOR.DefaultDetailsResponse)(pConfigurationRequest.Response);
                    pDefaultDetailEnumerator = (BRADATOR.IEnumerator)pDefaultDetailResponse;
                    pDefaultDetailEnumerator.Reset();
                    pDefaultDetailEnumerator.Next();

                    pDefaultDetailItem = (BRADATOR.DefaultDetailsClass)
                                        pDefaultDetailResponse.ResponseItem;

                    pDefaultDetailRequest = new BRADATOR.DefaultDetailsRequestClass();
                    pDefaultDetailRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeDefaultDetailsUpdate;

                    pDefaultDetailItemPut = (BRADATOR.DefaultDetailsClass)pDefaultDetailRequest.RequestItem;
                    // CopyFrom copies the native object just read into the update request's item,
                    // so fields this page does not edit go back unchanged. Only the seven fields
                    // assigned below come from the form.
                    retCode = pDefaultDetailItemPut.CopyFrom(pDefaultDetailItem.NativeObject,
                                                         BRADATOR.DataSourceTypes.NativeDataItem);

                    // Convert.ToInt32 throws FormatException on non-numeric text and
                    // OverflowException outside the Int32 range. Either one reaches the outer
                    // catch before this update request is sent.
                    pDefaultDetailItemPut.MinIntDeviceDigitSize = Convert.ToInt32(txtMinDeviceLength.Text);
                    pDefaultDetailItemPut.MaxIntDeviceDigitSize = Convert.ToInt32(txtMaxDeviceLength.Text);
                    pDefaultDetailItemPut.ExternalPrefix = txtExternalAcessNumber.Text;
                    pDefaultDetailItemPut.ExternalAreaCode = txtExternalAreaCode.Text;
                    pDefaultDetailItemPut.ExternalInternationalPrefix = txtExternalInternationalAccessNumber.Text;
                    pDefaultDetailItemPut.FACCode = txtFAC.Text;
                    pDefaultDetailItemPut.CMCCode = txtCMC.Text;


                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pDefaultDetailRequest);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, true, true, true);
                    }

                    //#2 Fill the parameters pertaining to queue
                    iLocationId = 120;
                    pConfigurationRequest = null;
                    pConfigurationRequest = new BRADATOR.ConfigurationRequestClass();
                    pConfigurationRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    // Reads only the queue whose reference GetGeneralProperties stored in the
                    // session.
                    pConfigurationRequest.RequestItem.CfgPReference = Convert.ToString(Session["ServiceQueue"]);
                    pConfigurationRequest.RequestItem.CfgType = BRADATOR.ICDConfigurationType.QueueConfiguration;
                    pConfigurationRequest.RequestItem.MaxRecords = 1;

                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pConfigurationRequest);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, true, true, true);
                        return;
                    }
                    //Cast it to QueueConfigurationItmesResponse and QueueConfigurationItems
                    pQueueConfigItemResponse = (BRADATOR.QueueConfigurationItemsResponse)
                                               pConfigurationRequest.Response;
                    pQueueConfigItem = (BRADATOR.QueueConfigurationItemsClass)
                                              pQueueConfigItemResponse.ResponseItem;
                    pQueueDetailItemQ = (BRADATOR.QueueDetailsClass)pQueueConfigItem.QueueDetailsItem;

                    iLocationId = 121;
                    pQueueDetailRequestPut = new BRADATOR.QueueDetailsRequestClass();
                    pQueueDetailRequestPut.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeQueueDetailsUpdate;

                    pQueueDetailItemQPut = (BRADATOR.QueueDetailsClass)pQueueDetailRequestPut.RequestItem;
                    // Reference and type are set explicitly after the copy, so the update targets
                    // the session's queue as a service queue.
                    retCode = pQueueDetailItemQPut.CopyFrom(pQueueDetailItemQ.NativeObject,
                                                         BRADATOR.DataSourceTypes.NativeDataItem);
                    pQueueDetailItemQPut.QueueUniqueRef = Convert.ToString(Session["ServiceQueue"]);
                    pQueueDetailItemQPut.QueueType = BRADATOR.ICDQueueType.ServiceQueue;
                    // The form holds whole recall values, which are multiplied by the same
                    // constant that GetGeneralProperties divided by. For example, typing 30 sends
                    // 30 times MILISECSIN1SEC.
                    pQueueDetailItemQPut.HoldRecallTimer = Convert.ToInt32(txtHoldRecall.Text) * GenerateXml.GenerateXmlClass.MILISECSIN1SEC;
                    pQueueDetailItemQPut.ParkRecallTimer = Convert.ToInt32(txtParkRecall.Text) * GenerateXml.GenerateXmlClass.MILISECSIN1SEC;
                    pQueueDetailItemQPut.TransferRecallTimer = Convert.ToInt32(txtTransferRecall.Text) * GenerateXml.GenerateXmlClass.MILISECSIN1SEC;

                    retCode = m_BRADATORRequestMgr.ExecuteRequest(pQueueDetailRequestPut);
                    if (retCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString, true, true, true);
                    }


                    // Location 130 covers the night-service step. The standard edition skips it
                    // and sets retCode to NoErrors, so the final status check still reports
                    // success.
                    iLocationId = 130;
                    //Only allow sets and gets if enhanced spire is used
                    if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                    {
                        //3) Fill the Night Service Configuration
                        pEnvPropRequestPut = new BRADATOR.EnvironmentPropertyRequestClass();
                        // One update request carries all night-service properties. Each Next moves
                        // to the next info item before RequestItem is filled, so the order of Next
                        // calls sets the order of the properties.
                        pEnvPropRequestPut.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeEnvPropUpdate;
                        pEnvPropRequestPut.AddInfoItems(8);

                        // Reset to start filling the Info Items
                        pEnvPropRequestPut.Reset();
                        pEnvPropRequestPut.Next();
                        pItemSCHNDYS = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYS.PropertyUnique = "WEBCONFIG";
                        // Day properties use the same NS_WD_D0 (Sunday) to NS_WD_D6 (Saturday)
                        // names that GetGeneralProperties reads, stored as "Y" or "N".
                        pItemSCHNDYS.PropertyName = "NS_WD_D0";
                        if (chkSunday.Checked)
                            pItemSCHNDYS.PropertyData = "Y";
                        else
                            pItemSCHNDYS.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYM = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYM.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYM.PropertyName = "NS_WD_D1";
                        if (chkMonday.Checked)
                            pItemSCHNDYM.PropertyData = "Y";
                        else
                            pItemSCHNDYM.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYT = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYT.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYT.PropertyName = "NS_WD_D2";
                        if (chkTuesday.Checked)
                            pItemSCHNDYT.PropertyData = "Y";
                        else
                            pItemSCHNDYT.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYW = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYW.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYW.PropertyName = "NS_WD_D3";
                        if (chkWednesday.Checked)
                            pItemSCHNDYW.PropertyData = "Y";
                        else
                            pItemSCHNDYW.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYTH = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYTH.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYTH.PropertyName = "NS_WD_D4";
                        if (chkThursday.Checked)
                            pItemSCHNDYTH.PropertyData = "Y";
                        else
                            pItemSCHNDYTH.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYF = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYF.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYF.PropertyName = "NS_WD_D5";
                        if (chkFriday.Checked)
                            pItemSCHNDYF.PropertyData = "Y";
                        else
                            pItemSCHNDYF.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemSCHNDYSA = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemSCHNDYSA.PropertyUnique = "WEBCONFIG";
                        pItemSCHNDYSA.PropertyName = "NS_WD_D6";
                        if (chkSaturday.Checked)
                            pItemSCHNDYSA.PropertyData = "Y";
                        else
                            pItemSCHNDYSA.PropertyData = "N";

                        pEnvPropRequestPut.Next();
                        pItemNSSWITCHFROM = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemNSSWITCHFROM.PropertyUnique = "WEBCONFIG";
                        pItemNSSWITCHFROM.PropertyName = "NS_From_Time";

                        // Parts are joined as typed, without zero padding: 8, 0 and 0 become
                        // "8:0:0". When the hour box is blank, PropertyData is left unassigned;
                        // btnUpdate_Click lets a blank hour through only when all six boxes are
                        // blank.
                        if (!txtFirstFromTime.Text.Equals(string.Empty))
                            pItemNSSWITCHFROM.PropertyData = txtFirstFromTime.Text + ":" + txtSecondFromTime.Text + ":" + txtThirdFromTime.Text;

                        pEnvPropRequestPut.Next();
                        pItemNSSWITCHTO = (BRADATOR.EnvironmentPropertyClass)pEnvPropRequestPut.RequestItem;
                        pItemNSSWITCHTO.PropertyUnique = "WEBCONFIG";
                        pItemNSSWITCHTO.PropertyName = "NS_To_Time";
                        if (!txtFirstToTime.Text.Equals(string.Empty))
                            pItemNSSWITCHTO.PropertyData = txtFirstToTime.Text + ":" +
                                                          txtSecondToTime.Text + ":" + txtThirdToTime.Text;

                        // If the property update fails, the method returns before
                        // NightServiceConfigMgr runs.
                        retCode = m_BRADATORRequestMgr.ExecuteRequest(pEnvPropRequestPut);
                        if (retCode != BRADATOR.ReturnCodes.NoErrors)
                        {
                            SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                                m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                                m_BRADATORRequestMgr.ErrorString, true, true, true);
                            return;
                        }

                        // NightServiceConfigMgr works through the same request manager. It loads
                        // queues, then queue properties, switches on three rules, then applies
                        // UpdateNightServiceConfig. Each step runs only while retCode is still
                        // NoErrors.
                        NightServiceConfigMgrObj = new NightServiceConfigMgr(ref m_BRADATORRequestMgr);
                        retCode = NightServiceConfigMgrObj.LoadQueues(true);
                        if (retCode == BRADATOR.ReturnCodes.NoErrors)
                            retCode = NightServiceConfigMgrObj.LoadQueueProperties(true);

                        if (retCode == BRADATOR.ReturnCodes.NoErrors)
                        {
                            NightServiceConfigMgrObj.WorkingDaysRule = true;
                            NightServiceConfigMgrObj.NoNightServiceNumRule = true;
                            NightServiceConfigMgrObj.NightServiceNumRule = true;
                        }
                        if (retCode == BRADATOR.ReturnCodes.NoErrors)
                            retCode = NightServiceConfigMgrObj.UpdateNightServiceConfig();
                    }
                    else
                        retCode = BRADATOR.ReturnCodes.NoErrors;

                    // A failing step leaves retCode set and reports the manager's last error. On
                    // success, "update complete" appears only if no error text was set earlier,
                    // for example by a failed default-details update that did not return.
                    if (retCode == BRADATOR.ReturnCodes.NoErrors)
                    {
                        if (string.IsNullOrEmpty(GetErrorText()))
                        {
                            SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                        }
                    }
                    else
                    {

                        SetStatusAndErrors(stringconstants.TEXT_SERVER_ERROR,
                        m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                        m_BRADATORRequestMgr.ErrorString, true, true, true);

                    }
                }
            }
            finally
            {
                // Releases the lock on every exit from the locked section, including the returns
                // after failed reads and exceptions.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            //log the exception
            GlobalLogException(10210, iLocationId,
                        "WEB_UI", this.GetType().Name, "GeneralProperties.SetGeneralProperties", ex.GetType().FullName,
                        ex.ToString());
            // Logged as event 10210 with the location of the last section entered, then handed to
            // HandlePageException.
            HandlePageException(ex, false);
        }
        finally
        {
            NightServiceConfigMgrObj = null;
            pDefaultDetailResponse = null;
            pDefaultDetailEnumerator = null;
            pDefaultDetailItem = null;
            pDefaultDetailRequest = null;
            pDefaultDetailItemPut = null;
            pQueueDetailRequestPut = null;
            pQueueDetailItemQ = null;
            pEnvPropRequestPut = null;
            pItemSCHNDYS = null;
            pItemSCHNDYM = null;
            pItemSCHNDYT = null;
            pItemSCHNDYW = null;
            pItemSCHNDYTH = null;
            pItemSCHNDYF = null;
            pItemSCHNDYSA = null;
            pItemNSSWITCHFROM = null;
            pItemNSSWITCHTO = null;
        }
    }
    #endregion private functions


}
