/*
 * Lets an operator view and replace the numeric ranges of CT gateway, service and park devices and
 * pick a template device for cloning. On first load, InitializePage holds the write lock while the
 * loaders size the six From/To boxes, fill the template list and fill the boxes from the stored
 * hunt devices. On Update, UpdateDevices expands each From/To pair into one identifier per number
 * in a shared add request. It checks overlaps, totals, reserved numbers and system devices, then
 * deletes the stored non-voicemail, non-unknown hunt devices and submits the new list. Only the
 * outermost call locks; nested helpers receive Lock=false.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Implements IRequiresSessionState so ASP.NET loads session state for the request. LockWrite,
/// UnlockWriteNHeartbeat, the request manager, m_ModuleID, m_ProductEdition and the error-reporting
/// methods used below are inherited, not declared in this class.
/// </summary>
public class ctgatewaydevicemgt : PageEx, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Controls bound from the markup by ID. Each device kind has a From and a To text box, a
    /// regular-expression validator per box and a format label per box. Validator messages and
    /// labels are filled only on the first request and rely on view state to keep them on postback.
    /// </summary>
    protected ValidationSummary ValidationSummary1;
    protected Label lblError;
    protected Label Label1;
    protected DropDownList drpTemplatedevice;
    protected TextBox txtFromCTGateway;
    protected RegularExpressionValidator valExpFrom;
    protected Label lblFormat1;
    protected TextBox txtToCTGateway;
    protected RegularExpressionValidator valExpTo;
    protected Label lblFormat2;
    protected TextBox txtFromServiceDevice;
    protected RegularExpressionValidator ValExpFromService;
    protected Label lblFormat3;
    protected TextBox txtToServiceDevice;
    protected RegularExpressionValidator ValExpToService;
    protected Label lblFormat4;
    protected TextBox txtFromParkDevice;
    protected RegularExpressionValidator ValExpFromPark;
    protected Label lblFormat5;
    protected TextBox txtToParkDevice;
    protected RegularExpressionValidator ValExpToPark;
    protected Label lblFormat6;
    protected Button btnUpdate;
    protected Button btnSynchronizeWithCCM;

    /// <summary>
    /// Holds the template value read from the WEBCONFIG / ARC_DEVICE_CLONE environment property in
    /// GetTemplateDevice, so the matching dropdown item can be selected once the template list is
    /// loaded. It stays empty when that property is absent, empty or "None". A page instance serves
    /// one request, so the value lasts only for that request.
    /// </summary>
    string TempDeviceName = string.Empty;

    // Profile properties.
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile) Context.Profile; }
    }


    /// <summary>
    /// Typed view of Context.ApplicationInstance; the cast throws InvalidCastException if the
    /// application object is not ASP.global_asax.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax) Context.ApplicationInstance; }
    }

    /// <summary>
    /// Runs page setup on every request and loads data only on the first one. The toolbar image
    /// buttons are created on each request, postbacks included, because dynamically added controls
    /// must exist again for their Click events to be raised. The first-load block holds one write
    /// lock around the three loaders and releases it in finally even if a loader throws. Any
    /// exception is logged with the last checkpoint and handed to HandlePageException.
    /// </summary>
    protected override void InitializePage(Object sender, EventArgs e)
	{
		// ReturnCode starts as WinSystemError so a path that never assigns it is not mistaken for
		// success.
		BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
		MasterPage PageMaster = null;
		// iMethodID is a checkpoint number passed to GlobalLogException so the log shows how far a
		// method got; the methods below raise it before steps that can fail.
		int iMethodID = 101;
		
		try
		{
			// The FindControl results below are used without null checks, so the master must
			// provide thispage, lblblackbar, lblLoggedinAgent and graybar controls of the expected
			// types, or a null reference or invalid cast exception reaches the catch.
			PageMaster = (MasterPage) Master;

            // Initialize error display.
            lblError.Visible = false;
            lblError.Text = string.Empty;

			// Set help file name
			HtmlAnchor lnkHelp = PageMaster.FindControl("thispage") as HtmlAnchor;
			lnkHelp.Attributes.Add("onclick", "javascript:openhelp('device')");
			Label lbl = PageMaster.FindControl("lblblackbar") as Label;
			Label lblLoggedinAgent = PageMaster.FindControl("lblLoggedinAgent") as Label;

            // Shows the request manager's logged-in agent login name in the master's header label.
            lblLoggedinAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;
			lbl.Text = stringconstants.CTGATEWAY_TITLE;
			PageMaster.mainTitle = stringconstants.CTGATEWAY_TITLE;

			btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
			btnSynchronizeWithCCM.Text = stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;
			Label1.Text = stringconstants.LBL_CLONEALLDEVICEPROPERTIES;

			// This image button mirrors btnUpdate in the master's toolbar and is routed to the
			// same btnUpdate_Click handler; hover colours come from inline script attributes.
			ImageButton imgUpdate = new ImageButton();
			imgUpdate.ImageUrl = "Images/Save.gif";
			imgUpdate.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
			imgUpdate.Attributes.Add("onmouseover", "this.style.background='#336666'");
			imgUpdate.Attributes.Add("onmouseout", "this.style.background='silver'");
			imgUpdate.Click += new ImageClickEventHandler(btnUpdate_Click);

            ImageButton imgSynchronize = new ImageButton();
            imgSynchronize.ImageUrl = "Images/synchronize.gif";
            imgSynchronize.ToolTip = stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;
            imgSynchronize.Attributes.Add("onmouseover", "this.style.background='#336666'");
            imgSynchronize.Attributes.Add("onmouseout", "this.style.background='silver'");
            // The second toolbar button is routed to the same handler as btnSynchronizeWithCCM.
            imgSynchronize.Click += new ImageClickEventHandler(btnsynchronizewithccm_Click);
			
			HtmlTableCell cell = (HtmlTableCell)PageMaster.FindControl("graybar");
			cell.Controls.Add(imgUpdate);
            cell.Controls.Add(imgSynchronize);
			
			// Only on the first request are validator messages, format labels and data set. On
			// postbacks the text boxes keep the user's edits through view state and post data
			// instead of being reloaded from the server.
			if (!Page.IsPostBack)
			{
			    valExpFrom.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_CTGATEWAY_FROM);
                valExpTo.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_CTGATEWAY_TO);
                ValExpFromService.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_SERVICE_FROM);
                ValExpToService.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_SERVICE_TO);
                ValExpFromPark.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_PARK_FROM);
                ValExpToPark.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_PARK_TO);

                lblFormat1.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                lblFormat2.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                lblFormat3.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                lblFormat4.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                lblFormat5.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                lblFormat6.Text = stringconstants.LBL_INPUT_FORMAT_NUMERIC2;
                
                // One lock covers all three loaders; on failure the error is shown and the page
                // renders with empty fields.
                ReturnCode = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                {
                    GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.InitializePage: Lock failure", "", "");
                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                    return;
                }
                try
                {
                    // Each loader receives Lock=false because the lock taken above is already
                    // held.
                    ReturnCode = SetDeviceFieldsLengths(false);
				    
				    // Get the templates.
				    GetTemplateDevice(false);

                    // Get existing devices
                    ReturnCode = GetExistingDevices(false);
                }
                finally
                {
                    // Released with true to match the LockWrite(true, ...) above; runs even when a
                    // loader throws.
                    UnlockWriteNHeartbeat(true);
                }
			}
		}
		catch (Exception ex)
		{
			GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.InitializePage", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
	}

	protected override bool AllowInOffline
	{
	    get { return false; }
	}

	/// <summary>
	/// Reads and writes the online-login flag on the master page, so the flag is shared with the
	/// master rather than kept on this page.
	/// </summary>
	protected override bool IsOnlineLogin
	{
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
	}
	
    #region [ SetStatusTxt ]

    /// <summary>
    /// Sets the error label's text value.
    /// </summary>
    /// <param name="txt">The test that will be displayed as the error message.</param>
    /// <param name="addBullet">True to add a bullet before the error text; otherwise, don't add.</param>
    protected override void SetErrorText(string txt, bool addBullet)
    {
        // The whole label text is replaced and the label made visible, since InitializePage hides
        // it at the start of every request.
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }

        lblError.Text = txt;
        lblError.Visible = true;
    }

    /// <summary>
    /// Gets the current error text.
    /// </summary>
    protected override string GetErrorText()
    {
        return lblError.Text;
    }

    #endregion

    /// <summary>
    /// Also handles the toolbar image button added in InitializePage. The catch keeps the thread
    /// abort that Response.Redirect raises out of the page's exception handling.
    /// </summary>
    protected void btnsynchronizewithccm_Click(object sender, EventArgs e)
    {
        try
        {

            Response.Redirect("synchronizeccm.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        {
            // Ignore: imposed by Response.Redirect.
        }
    }

    /// <summary>
    /// Splits a typed device number into an optional leading * or # prefix, the digit part and the
    /// run of leading zeros in the digit part. Example: "*0012" gives strStart "*", strRemaining
    /// "0012" and strZeros "00", because Convert.ToInt64("0012") prints as "12", two characters
    /// shorter. "5012" gives no prefix, remaining "5012" and no zeros. An exception, such as a
    /// non-numeric digit part that starts with 0, is logged, reported and returned as
    /// ErrExceptions.
    /// </summary>
    protected BRADATOR.ReturnCodes SeparateDNParts(ref TextBox DNTextBox, out string strStart, out string strRemaining, out string strZeros)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        strStart = string.Empty;
        strRemaining = string.Empty;
        strZeros = string.Empty;
        string[] queues;
        int num = 0;

        try
        {
            if (DNTextBox.Text.StartsWith("*") || DNTextBox.Text.StartsWith("#"))
            {
                iMethodID = 110;
                strStart = DNTextBox.Text[0].ToString();
                // Only the first character is kept as the prefix. Splitting on both * and # leaves
                // element 0 empty and keeps just the text between the first and second separator,
                // so "*12#34" yields "12".
                queues = DNTextBox.Text.Split("*#".ToCharArray());
                strRemaining = queues[1];
            }
            else
            {
                iMethodID = 120;
                strRemaining = DNTextBox.Text;
            }
            iMethodID = 130;

            // Zeros are counted only when the digit part starts with 0, and strRemaining itself
            // keeps them, so callers must compare it numerically. "0000" converts to 0, printed as
            // "0", so strZeros gets three zeros.
            if (strRemaining.StartsWith("0"))
            {
                iMethodID = 140;
                num = strRemaining.Length - System.Convert.ToInt64(strRemaining).ToString().Length;
                iMethodID = 150;
                if (num > 0)
                {
                    iMethodID = 160;
                    for (int i = 0; i < num; i++)
                    {
                        strZeros += "0";
                    }
                }
            }

            ReturnCode = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.SeparateDNParts", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        return ReturnCode;
    }

    /// <summary>
    /// Maps a device kind to its length-error message. This and the four helpers below accept only
    /// gateway, service and park kinds; any other kind throws ArgumentOutOfRangeException, which
    /// the caller's catch logs and reports.
    /// </summary>
    protected string DNLengthBetweenError(BRADATOR.ICDDeviceType DeviceType)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                return stringconstants.VLAIDATION_INVALID_LENGTH_CTGATEWAY;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                return stringconstants.VALIDATION_INVALID_LENGTH_SERVICE;
            case BRADATOR.ICDDeviceType.ParkDevice:
                return stringconstants.VALIDATION_INVALID_LENGTH_PARK;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.DNLengthBetweenError: Invalid device type specified.");
        }
    }
    protected string DNFormatSameError(BRADATOR.ICDDeviceType DeviceType)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                return stringconstants.VLAIDATION_DN_FORMAT_CTGATEWAY;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                return stringconstants.VALIDATION_DN_FORMAT_SERVICE;
            case BRADATOR.ICDDeviceType.ParkDevice:
                return stringconstants.VALIDATION_DN_FORMAT_PARK;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.DNFormatSameError: Invalid device type specified.");
        }
    }

    /// <summary>
    /// The range-order, range-limit and missing-end messages join a shared prefix with the kind's
    /// field name or text and TEXT_CHANGE_CONFIG_RETRY.
    /// </summary>
    protected string DNInvalidRangeError(BRADATOR.ICDDeviceType DeviceType)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.FLD_CTGATEWAY + ". " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.FLD_SERVICEDEVICES + ". " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            case BRADATOR.ICDDeviceType.ParkDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.FLD_PARKDEVICES + ". " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.DNInvalidRangeError: Invalid device type specified.");
        }
    }

    protected string DNRangeLimitError(BRADATOR.ICDDeviceType DeviceType)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                return stringconstants.TEXT_DEVICERANGE_CT + " " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                return stringconstants.TEXT_DEVICERANGE_SERVICE + " " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            case BRADATOR.ICDDeviceType.ParkDevice:
                return stringconstants.TEXT_DEVICERANGE_PARK + " " + stringconstants.TEXT_CHANGE_CONFIG_RETRY;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.DNRangeLimitError: Invalid device type specified.");
        }
    }

    protected string DNFromToError(BRADATOR.ICDDeviceType DeviceType)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_FROM_TO_ERROR_CTGATEWAY_2;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_FROM_TO_ERROR_SERVICE_2;
            case BRADATOR.ICDDeviceType.ParkDevice:
                return stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_FROM_TO_ERROR_PARK_2;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.DNFromToError: Invalid device type specified.");
        }
    }

    /// <summary>
    /// Picks the From/To text box pair for a device kind so AddDevices can use one code path for
    /// all three kinds; both out parameters are assigned or an exception is thrown.
    /// </summary>
    protected void AssignFromToTextBoxes(BRADATOR.ICDDeviceType DeviceType, out TextBox FromTB, out TextBox ToTB)
    {
        switch (DeviceType)
        {
            case BRADATOR.ICDDeviceType.GatewayDevice:
                FromTB = txtFromCTGateway;
                ToTB = txtToCTGateway;
                break;
            case BRADATOR.ICDDeviceType.ServiceDevice:
                FromTB = txtFromServiceDevice;
                ToTB = txtToServiceDevice;
                break;
            case BRADATOR.ICDDeviceType.ParkDevice:
                FromTB = txtFromParkDevice;
                ToTB = txtToParkDevice;
                break;
            default:
                throw new System.ArgumentOutOfRangeException("DeviceType", DeviceType,
                    "CTGatewayDeviceMgt.AssignFromToTextBoxes: Invalid device type specified.");
        }
    }

    /// <summary>
    /// Validates one kind's From/To pair and appends one request item per number in the range to
    /// the shared HuntDvcObj; UpdateDevices calls it for gateway, service and park in turn. Both
    /// boxes empty adds nothing and returns NoErrors, while exactly one filled is an error. Checks
    /// run in order: length limits, same prefix and zero run, From not above To, at most 100
    /// numbers. Each failure appends a message and returns ErrAlreadyReported.
    /// </summary>
    protected BRADATOR.ReturnCodes AddDevices(ref BRADATOR.DefaultDetailsClass DefaultDetailsObj, ref BRADATOR.HuntDeviceDetailsRequestClass HuntDvcObj, BRADATOR.ICDDeviceType DeviceType, bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        string deviceDNStart = string.Empty;
        string deviceDNStart2 = string.Empty;
        string strRemaining = string.Empty;
        string strRemaining2 = string.Empty;
        string strZeros = string.Empty;
        string strZeros2 = string.Empty;
        int i;
        long lCount = 0;
        TextBox FromTB = null, ToTB = null;

        try
        {
            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.AddDevices: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }
            try
            {
                // When not logged in, nothing is added and the NoErrors code obtained from
                // LockWrite is returned.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {

                    iMethodID = 110;
                    AssignFromToTextBoxes(DeviceType, out FromTB, out ToTB);

                    iMethodID = 120;
                    if (FromTB.Text != string.Empty && ToTB.Text != string.Empty)
                    {
                        iMethodID = 130;
                        // Lengths are of the raw text, so a * or # prefix counts toward the limit;
                        // with limits 4-6, "*123" passes at four characters.
                        if (FromTB.Text.Length < DefaultDetailsObj.MinIntDeviceDigitSize
                            || FromTB.Text.Length > DefaultDetailsObj.MaxIntDeviceDigitSize
                            || ToTB.Text.Length < DefaultDetailsObj.MinIntDeviceDigitSize
                            || ToTB.Text.Length > DefaultDetailsObj.MaxIntDeviceDigitSize)
                        {
                            iMethodID = 140;
                            AppendErrorText(DNLengthBetweenError(DeviceType)
                                + " " + DefaultDetailsObj.MinIntDeviceDigitSize.ToString()
                                + "-" + DefaultDetailsObj.MaxIntDeviceDigitSize.ToString(), true, true);
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                        }
                        //Get the start values in local variables.
                        iMethodID = 150;
                        // Both ends are split so their prefixes and leading-zero runs can be
                        // compared below.
                        ReturnCode = SeparateDNParts(ref FromTB, out deviceDNStart, out strRemaining, out strZeros);

                        iMethodID = 160;
                        ReturnCode = SeparateDNParts(ref ToTB, out deviceDNStart2, out strRemaining2, out strZeros2);
                        iMethodID = 170;
                        //check for validations
                        if (deviceDNStart != deviceDNStart2 || strZeros != strZeros2)
                        {
                            iMethodID = 180;
                            AppendErrorText(DNFormatSameError(DeviceType), true, true);
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                        }

                        // Compared as numbers, not strings, so "99" to "100" passes; a From above
                        // To is rejected.
                        if (System.Convert.ToInt64(strRemaining) > System.Convert.ToInt64(strRemaining2))
                        {
                            iMethodID = 200;
                            AppendErrorText(DNInvalidRangeError(DeviceType), true, true);
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                        }
                        iMethodID = 210;
                        // The size is inclusive: 1000 to 1099 is 100 numbers and allowed, 1000 to
                        // 1100 is 101 and rejected.
                        if ((System.Convert.ToInt64(strRemaining2) - System.Convert.ToInt64(strRemaining)) + 1 > 100)
                        {
                            iMethodID = 220;
                            AppendErrorText(DNRangeLimitError(DeviceType), true, true);
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                        }

                        //Start adding devices in the hunt device object
                        iMethodID = 230;
                        // Appends exactly the range size of new items behind any items earlier
                        // kinds already added; the size fits in an int since it is at most 100
                        // here.
                        HuntDvcObj.AddInfoItems((int)((System.Convert.ToInt64(strRemaining2) - System.Convert.ToInt64(strRemaining)) + 1));
                        iMethodID = 240;
                        lCount = System.Convert.ToInt64(strRemaining);

                        iMethodID = 250;
                        // The loop starts one past the current cursor, which the previous kind's
                        // loop left on its last item. Only the items just appended are filled, and
                        // earlier kinds stay untouched; Next moves the cursor onto each new item.
                        for (i = HuntDvcObj.CurrentIndex + 1; i < HuntDvcObj.Count; i++)
                        {
                            iMethodID = 260;
                            HuntDvcObj.Next();

                            iMethodID = 270;
                            // Each identifier is built as prefix, then zero run, then number, so
                            // From "*0012" to "*0015" produces "*0012", "*0013", "*0014" and
                            // "*0015".
                            if (deviceDNStart != string.Empty)
                            {
                                HuntDvcObj.RequestItem.DeviceIdentifier = deviceDNStart;
                            }

                            iMethodID = 280;
                            if (strZeros != string.Empty)
                            {
                                HuntDvcObj.RequestItem.DeviceIdentifier += strZeros;
                            }

                            iMethodID = 290;
                            HuntDvcObj.RequestItem.DeviceIdentifier += System.Convert.ToString(lCount);
                            lCount = lCount + 1;
                            iMethodID = 300;
                            HuntDvcObj.RequestItem.DeviceType = DeviceType;
                            iMethodID = 310;
                            // The resource group comes from the single default-details record read
                            // by UpdateDevices.
                            HuntDvcObj.RequestItem.ResourceGroupUnique = DefaultDetailsObj.ResourceGroupUnique;
                        }
                    }
                    else if ((FromTB.Text != string.Empty && ToTB.Text == string.Empty)
                        || (FromTB.Text == string.Empty && ToTB.Text != string.Empty))
                    {
                        iMethodID = 320;
                        AppendErrorText(DNFromToError(DeviceType), true, true);
                        iMethodID = 330;
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }
                    iMethodID = 340;
                    ReturnCode = BRADATOR.ReturnCodes.NoErrors;
                }
                iMethodID = 350;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
            iMethodID = 360;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.AddDevices", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        return ReturnCode;
    }

    /// <summary>
    /// Carries out the Update button. It reads the default-details record, stores the template
    /// choice, builds and validates the new device list, then replaces the stored devices. Failure
    /// paths report to the page before returning, so btnUpdate_Click ignores the result. Nested
    /// helpers receive Lock=false because this method holds the lock for the whole sequence.
    /// </summary>
    protected BRADATOR.ReturnCodes UpdateDevices(bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError, rc1 = BRADATOR.ReturnCodes.WinSystemError, rc2 = BRADATOR.ReturnCodes.WinSystemError,
            rc3 = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        object cfgReqRes = null;
        object DefaultDetailsResObj = null;
        object DefaultDetailsResEnu = null;
        BRADATOR.DefaultDetailsClass DefaultDetailsObj = null;
        BRADATOR.HuntDeviceDetailsRequestClass HuntDvcReqObj = null;
        BRADATOR.EnvironmentPropertyRequestClass EnvPropReqObj = null;
        BRADATOR.EnvironmentPropertyClass EnvPropertyObj = null;
        BRADATOR.ConfigurationRequestClass SystemDevsRequest = null;

        try
        {

            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.UpdateDevices: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }
            try
            {

                iMethodID = 110;
                // Clears the label text so messages from this update are not mixed with earlier
                // text.
                lblError.Text = string.Empty;
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {

                    iMethodID = 120;
                    // create the objects for configuration and system devices
                    cfgReqRes = new BRADATOR.ConfigurationRequestClass();

                    SystemDevsRequest = new BRADATOR.ConfigurationRequestClass();
                    // Loads the system devices once. The same request object is later read by
                    // ValidateAgainstACDevs and DeleteExistingDevices, so both work from this
                    // snapshot taken under the lock.
                    ReturnCode = LoadSystemDevices(ref SystemDevsRequest, false);
                    if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }


                    ((BRADATOR.ConfigurationRequestClass)cfgReqRes).RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    ((BRADATOR.ConfigurationRequestClass)cfgReqRes).RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    ((BRADATOR.ConfigurationRequestClass)cfgReqRes).RequestItem.CfgType = BRADATOR.ICDConfigurationType.DefaultDetailsConfiguration;
                    ((BRADATOR.ConfigurationRequestClass)cfgReqRes).RequestItem.MaxRecords = 1;

                    // Reads at most one default-details record, which supplies the digit-size
                    // limits and the resource group used by AddDevices.
                    iMethodID = 130;
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)cfgReqRes);
                    if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        iMethodID = 140;
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    iMethodID = 150;
                    DefaultDetailsResObj = ((BRADATOR.ConfigurationRequestClass)cfgReqRes).Response;
                    // Reset and then Next position the enumerator on the first record before
                    // ResponseItem is read.
                    DefaultDetailsResEnu = DefaultDetailsResObj;
                    ((BRADATOR.IEnumerator)DefaultDetailsResEnu).Reset();
                    ((BRADATOR.IEnumerator)DefaultDetailsResEnu).Next();
                    iMethodID = 160;
                    DefaultDetailsObj = (BRADATOR.DefaultDetailsClass)((BRADATOR.DefaultDetailsResponse)DefaultDetailsResObj).ResponseItem;

                    iMethodID = 170;
                    // create the objects for the template device setting of this server
                    EnvPropReqObj = new BRADATOR.EnvironmentPropertyRequestClass();
                    // The template choice is saved as the WEBCONFIG / ARC_DEVICE_CLONE environment
                    // property before any device validation, so it is stored even when the device
                    // update is later rejected. Index 0 is the None entry added by
                    // GetTemplateDevice and is stored as an empty string; any other entry stores
                    // its PKID value.
                    EnvPropReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeEnvPropUpdate;
                    EnvPropertyObj = (BRADATOR.EnvironmentPropertyClass)EnvPropReqObj.RequestItem;

                    EnvPropertyObj.PropertyUnique = "WEBCONFIG";
                    EnvPropertyObj.PropertyName = "ARC_DEVICE_CLONE";
                    if (drpTemplatedevice.SelectedIndex != 0)
                        EnvPropertyObj.PropertyData = drpTemplatedevice.SelectedValue;
                    else
                        EnvPropertyObj.PropertyData = string.Empty;


                    iMethodID = 180;
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)EnvPropReqObj);
                    if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    iMethodID = 190;
                    HuntDvcReqObj = new BRADATOR.HuntDeviceDetailsRequestClass();
                    // One add request collects the items for all three kinds; Clear and Reset
                    // start it empty before AddDevices appends to it.
                    HuntDvcReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeHuntDeviceAdd;
                    HuntDvcReqObj.Clear();
                    HuntDvcReqObj.Reset();
                    iMethodID = 200;
                    // All three AddDevices calls run before any result is checked, so input errors
                    // for several kinds are reported together in one response.
                    rc1 = AddDevices(ref DefaultDetailsObj, ref HuntDvcReqObj,
                        BRADATOR.ICDDeviceType.GatewayDevice, false);

                    iMethodID = 210;
                    rc2 = AddDevices(ref DefaultDetailsObj, ref HuntDvcReqObj,
                        BRADATOR.ICDDeviceType.ServiceDevice, false);

                    iMethodID = 220;
                    rc3 = AddDevices(ref DefaultDetailsObj, ref HuntDvcReqObj,
                        BRADATOR.ICDDeviceType.ParkDevice, false);

                    if (rc1 != BRADATOR.ReturnCodes.NoErrors
                        || rc2 != BRADATOR.ReturnCodes.NoErrors
                        || rc3 != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    iMethodID = 230;
                    // Checks gateway numbers against service and park numbers, then service
                    // against park only, with UnknownDevice turning off the first comparison. Park
                    // needs no call of its own since both pairs involving it are already covered.
                    rc1 = OverlappingDevicesCheck(ref HuntDvcReqObj,
                        BRADATOR.ICDDeviceType.GatewayDevice, BRADATOR.ICDDeviceType.ServiceDevice,
                        BRADATOR.ICDDeviceType.ParkDevice, false);
                    iMethodID = 240;
                    rc2 = OverlappingDevicesCheck(ref HuntDvcReqObj,
                        BRADATOR.ICDDeviceType.ServiceDevice, BRADATOR.ICDDeviceType.UnknownDevice,
                        BRADATOR.ICDDeviceType.ParkDevice, false);
                    if (rc1 != BRADATOR.ReturnCodes.NoErrors
                        || rc2 != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    iMethodID = 250;
                    // The combined count may not exceed 255 even though each kind alone is limited
                    // to 100; three ranges of 90 give 270 and are rejected.
                    if (HuntDvcReqObj.Count > 255)
                    {
                        iMethodID = 260;
                        AppendErrorText(stringconstants.TEXT_DEVICERANGE_ALL + " " + stringconstants.TEXT_CHANGE_CONFIG_RETRY, true, true);
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    iMethodID = 270;
                    // ValidateNewDevices is skipped when the list is empty, while
                    // ValidateAgainstACDevs below runs either way.
                    if (HuntDvcReqObj.Count > 0)
                    {
                        iMethodID = 280;
                        //check for duplicate device identifier and device already in use in services and profiles.
                        ReturnCode = ValidateNewDevices(ref HuntDvcReqObj, false);
                        if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                        {
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                        }
                    }
                    //validate 
                    iMethodID = 285;
                    ReturnCode = ValidateAgainstACDevs(ref HuntDvcReqObj, ref SystemDevsRequest, false);
                    // ErrDuplicateKey means messages were already appended; NoErrors goes on to
                    // replace the devices; any other code gets the common manager error text.
                    switch (ReturnCode)
                    {
                        case BRADATOR.ReturnCodes.ErrDuplicateKey:
                            //no further action needed
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;

                        case BRADATOR.ReturnCodes.NoErrors:

                            iMethodID = 290;
                            // Existing devices are deleted before the new ones are added. If the
                            // add request then fails, the old ranges are already gone and the page
                            // shows the add error.
                            ReturnCode = DeleteExistingDevices(ref SystemDevsRequest, false);
                            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                            {
                                iMethodID = 300;
                                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                                    m_BRADATORRequestMgr.ErrorString);
                                return BRADATOR.ReturnCodes.ErrAlreadyReported;
                            }

                            iMethodID = 310;
                            // With an empty list only the deletion runs and ReturnCode stays
                            // NoErrors from it. Clearing all six boxes therefore removes the
                            // stored gateway, service and park devices and reports the update as
                            // complete.
                            if (HuntDvcReqObj.Count > 0)
                                ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)HuntDvcReqObj);

                            iMethodID = 320;
                            if (ReturnCode == BRADATOR.ReturnCodes.NoErrors)
                            {
                                iMethodID = 330;
                                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                            }
                            else
                            {
                                iMethodID = 340;
                                // Request-manager error code 55 gets the TEXT_DEV_ALREADY_EXISTS
                                // message; other codes show the manager's own error details.
                                if (m_BRADATORRequestMgr.ErrorCode == 55)
                                {
                                    iMethodID = 350;
                                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                                        stringconstants.TEXT_DEV_ALREADY_EXISTS);
                                }
                                else
                                {
                                    iMethodID = 360;
                                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                                        m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                                        m_BRADATORRequestMgr.ErrorString);
                                }
                                return BRADATOR.ReturnCodes.ErrAlreadyReported;
                            }
                            break;

                        default:
                            SetStatusTxtCommonMgrErrors();
                            return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }
                }

                iMethodID = 370;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
            iMethodID = 380;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, "WEB_UI", GetType().Name, "CTGatewayDeviceMgt.UpdateDevices", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            // The outer finally runs after the inner unlock and on the early returns as well,
            // dropping the references to the request objects.
            DefaultDetailsObj = null;
            DefaultDetailsResEnu = null;
            DefaultDetailsResObj = null;
            cfgReqRes = null;
            HuntDvcReqObj = null;
        }
        return ReturnCode;
    }

    /// <summary>
    /// The result is ignored because UpdateDevices has already written its error or success text to
    /// the page.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        UpdateDevices(true);
    }

    /// <summary>
    /// Fills drpTemplatedevice in three steps. It reads up to 100 environment properties to find
    /// the saved template choice, adds a None entry and one entry per AXL template device (text
    /// Name, value PKID), then selects the entry whose value equals the saved choice. A failed
    /// property read stops the method only when the login is online; otherwise the template list is
    /// still loaded, without the None entry.
    /// </summary>
    private BRADATOR.ReturnCodes GetTemplateDevice(bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.ConfigurationRequestClass cfgReqObj = null;
        BRADATOR.EnvironmentPropertyClass EnvProperties = null;
        BRADATOR.EnvironmentPropertyResponse EnvPropResObj = null;
        BRADATOR.IEnumerator EnvPropResEnu = null;
        BRADATOR.AXLTemplateDeviceRequestClass TemplateDevRequestobj = null;
        BRADATOR.AXLTemplateDeviceClass AXLTemplateDevObj = null;

        try
        {

            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.GetTemplateDevice: Lock failure", "", "");
                return ReturnCode;
            }
            try
            {

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    cfgReqObj = new BRADATOR.ConfigurationRequestClass();
                    cfgReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    cfgReqObj.RequestItem.CfgPReference = "";
                    cfgReqObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.EnvironmentPropConfiguration;
                    cfgReqObj.RequestItem.MaxRecords = 100;
                    iMethodID = 110;
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)cfgReqObj);

                    //If error occurs... find out if we are online. If we are then report the error. If we are not online, then continue locading(Offline Mode).
                    if (m_BRADATORRequestMgr.OnlineLogin == true && ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return ReturnCode;
                    }

                    if (ReturnCode == BRADATOR.ReturnCodes.NoErrors)
                    {
                        EnvPropResObj = ((BRADATOR.EnvironmentPropertyResponse)cfgReqObj.Response);
                        EnvPropResEnu = (BRADATOR.IEnumerator)EnvPropResObj;
                        EnvPropResEnu.Reset();
                        // The None entry is added before the templates so it sits at index 0,
                        // which UpdateDevices treats as no template.
                        ListItem none = new ListItem(stringconstants.TEXT_NONE, "None");
                        drpTemplatedevice.Items.Add(none);
                        while (EnvPropResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                        {
                            EnvProperties = (BRADATOR.EnvironmentPropertyClass)EnvPropResObj.ResponseItem;
                            if (EnvProperties.PropertyUnique == "WEBCONFIG"
                                && EnvProperties.PropertyName == "ARC_DEVICE_CLONE")
                            {
                                // A stored "None" selects index 0 directly. UpdateDevices saves an
                                // empty string for None, which leaves TempDeviceName empty, so the
                                // first entry stays selected by default.
                                if (EnvProperties.PropertyData == "None")
                                {
                                    drpTemplatedevice.SelectedIndex = 0;
                                }
                                else
                                {
                                    if (EnvProperties != null)
                                    {
                                        if (!String.IsNullOrEmpty(EnvProperties.PropertyData))
                                        {
                                            TempDeviceName = EnvProperties.PropertyData;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    iMethodID = 120;

                    iMethodID = 130;
                    //Get All templates
                    TemplateDevRequestobj = new BRADATOR.AXLTemplateDeviceRequestClass();
                    TemplateDevRequestobj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeAXLTemplateDeviceList;
                    ReturnCode = TemplateDevRequestobj.Clear();
                    // Templates are read back from the request object's own items after execution;
                    // each item reached by Next becomes one dropdown entry.
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)TemplateDevRequestobj);
                    TemplateDevRequestobj.Reset();
                    while (TemplateDevRequestobj.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        AXLTemplateDevObj = (BRADATOR.AXLTemplateDeviceClass)TemplateDevRequestobj.RequestItem;
                        ListItem li = new ListItem();
                        li.Text = AXLTemplateDevObj.Name;
                        li.Value = AXLTemplateDevObj.PKID;
                        drpTemplatedevice.Items.Add(li);
                    }

                    // Selection waits until every template is added because FindByValue can only
                    // see items already in the list; a saved PKID with no matching entry leaves
                    // the default selection.
                    if (!String.IsNullOrEmpty(TempDeviceName))
                    {
                        ListItem li = drpTemplatedevice.Items.FindByValue(TempDeviceName);
                        if (li != null)
                            li.Selected = true;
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
            GlobalLogException(10200, iMethodID, "WEB_UI", GetType().Name, "CTGatewayDeviceMgt.GetTemplateDevice", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            cfgReqObj = null;
            EnvProperties = null;
            EnvPropResObj = null;
            EnvPropResEnu = null;
            TemplateDevRequestobj = null;
            AXLTemplateDevObj = null;
        }
        return ReturnCode;
    }

    /// <summary>
    /// Builds one hunt-device delete request from the system-device snapshot loaded by
    /// UpdateDevices, copying each device except voicemail and unknown kinds, and executes it only
    /// if it holds an item. A null or empty response means nothing to delete and returns NoErrors.
    /// Because ConfigReqObj is passed by ref, the finally block also sets the caller's variable to
    /// null, so UpdateDevices must not use SystemDevsRequest after this call.
    /// </summary>
    private BRADATOR.ReturnCodes DeleteExistingDevices(ref BRADATOR.ConfigurationRequestClass ConfigReqObj, bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.HuntDeviceDetailsClass HuntDvcsObj;
        BRADATOR.HuntDeviceDetailsRequestClass HuntDvcsReqObj = null;
        BRADATOR.HuntDeviceDetailsResponse HuntDvcsResObj = null;
        BRADATOR.HuntDeviceDetailsClass HuntDetailsClass = null;
        BRADATOR.IEnumerator HuntDvcsResEnu = null;

        try
        {
            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.DeleteExistingDevices: Lock failure", "", "");
                return ReturnCode;
            }
            try
            {
                HuntDvcsReqObj = new BRADATOR.HuntDeviceDetailsRequestClass();
                HuntDvcsReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeHuntDeviceDelete;
                HuntDvcsReqObj.Clear();
                HuntDvcsReqObj.Reset();

                iMethodID = 110;
                HuntDvcsResObj = (BRADATOR.HuntDeviceDetailsResponse)ConfigReqObj.Response;
                if (HuntDvcsResObj != null)
                {
                    HuntDvcsResEnu = (BRADATOR.IEnumerator)HuntDvcsResObj;
                    HuntDvcsResEnu.Reset();
                    if (HuntDvcsResEnu.Count < 1)
                        return BRADATOR.ReturnCodes.NoErrors;
                    while (HuntDvcsResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        HuntDvcsObj = (BRADATOR.HuntDeviceDetailsClass)HuntDvcsResObj.ResponseItem;
                        if (HuntDvcsObj.DeviceType != BRADATOR.ICDDeviceType.VoicemailDevice &&
                            HuntDvcsObj.DeviceType != BRADATOR.ICDDeviceType.UnknownDevice)
                        {
                            // Each kept device gets its own new item, and CopyFrom fills it from
                            // the stored device's native data so the delete request carries that
                            // device's details.
                            HuntDvcsReqObj.AddInfoItems(1);
                            HuntDvcsReqObj.Next();

                            HuntDetailsClass = (BRADATOR.HuntDeviceDetailsClass)HuntDvcsReqObj.RequestItem;
                            ReturnCode = HuntDetailsClass.CopyFrom(HuntDvcsObj.NativeObject, BRADATOR.DataSourceTypes.HuntDeviceDetailsNativeDataItem);
                        }
                    }
                }

                iMethodID = 120;
                if (HuntDvcsReqObj.Count > 0)
                {
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)HuntDvcsReqObj);
                }
                else
                    ReturnCode = BRADATOR.ReturnCodes.NoErrors;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, "WEB_UI", GetType().Name, "CTGatewayDeviceMgt.DeleteExistingDevices", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            HuntDvcsReqObj = null;
            HuntDvcsResObj = null;
            HuntDvcsResEnu = null;
            HuntDvcsObj = null;
            HuntDetailsClass = null;
            ConfigReqObj = null;
        }
        return ReturnCode;
    }

    /// <summary>
    /// Reads the single default-details record and sets the MaxLength of all six From/To boxes to
    /// MaxIntDeviceDigitSize, so the browser stops input at the longest number AddDevices accepts.
    /// MinIntDeviceDigitSize is enforced only on update. When not logged in, the limits stay
    /// unchanged and the NoErrors from LockWrite is returned.
    /// </summary>
    protected BRADATOR.ReturnCodes SetDeviceFieldsLengths(bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.ConfigurationRequestClass cfgReqObj = null;
        BRADATOR.DefaultDetailsResponse DefaultDetailsResObj = null;
        BRADATOR.IEnumerator DefaultDetailsResEnu = null;
        BRADATOR.DefaultDetailsClass DefaultDetailsObj = null;

        try
        {

            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.SetDeviceFieldsLengths: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ReturnCode;
            }
            try
            {

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    // create the object for configuration
                    cfgReqObj = new BRADATOR.ConfigurationRequestClass();

                    cfgReqObj.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    cfgReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    cfgReqObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.DefaultDetailsConfiguration;
                    cfgReqObj.RequestItem.MaxRecords = 1;

                    iMethodID = 110;
                    ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)cfgReqObj);
                    if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                        return ReturnCode;
                    }

                    iMethodID = 120;
                    DefaultDetailsResObj = (BRADATOR.DefaultDetailsResponse)cfgReqObj.Response;
                    DefaultDetailsResEnu = (BRADATOR.IEnumerator)DefaultDetailsResObj;
                    DefaultDetailsResEnu.Reset();
                    DefaultDetailsResEnu.Next();
                    DefaultDetailsObj = (BRADATOR.DefaultDetailsClass)DefaultDetailsResObj.ResponseItem;

                    txtFromCTGateway.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                    txtToCTGateway.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                    txtFromParkDevice.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                    txtToParkDevice.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                    txtFromServiceDevice.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                    txtToServiceDevice.MaxLength = DefaultDetailsObj.MaxIntDeviceDigitSize;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.SetDeviceFieldsLengths", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            cfgReqObj = null;
            DefaultDetailsObj = null;
            DefaultDetailsResEnu = null;
            DefaultDetailsResObj = null;
        }
        return ReturnCode;
    }

    /// <summary>
    /// Reads up to 1000 stored hunt devices and derives a From/To display range for each of the
    /// gateway, park and service kinds, skipping other kinds. The text boxes hold the running
    /// values between iterations. The * or # prefix is stripped for the comparisons and put back
    /// afterwards. A failed read returns its code without a message, and an empty or null response
    /// leaves the boxes blank.
    /// </summary>
    private BRADATOR.ReturnCodes GetExistingDevices(bool Lock)
    {
        BRADATOR.ReturnCodes ReturnCode = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;

        BRADATOR.HuntDeviceDetailsResponse HuntDvcsResObj = null;
        BRADATOR.HuntDeviceDetailsClass HuntDvcsObj = null;
        BRADATOR.ConfigurationRequestClass cfgReqObj = null;
        BRADATOR.IEnumerator HuntDvcsResEnu = null;
        string strPrefixGateway = string.Empty, strPrefixPark = string.Empty, strPrefixService = string.Empty;
        string FromText = string.Empty, ToText = string.Empty, strRemaining2 = string.Empty;
        string[] queues;

        try
        {

            ReturnCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.GetExistingDevices: Lock failure", "", "");
                return ReturnCode;
            }
            try
            {
                cfgReqObj = new BRADATOR.ConfigurationRequestClass();

                cfgReqObj.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                cfgReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                cfgReqObj.RequestItem.CfgPReference = "";
                cfgReqObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.HuntDeviceConfiguration;
                cfgReqObj.RequestItem.MaxRecords = 1000;

                ReturnCode = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)cfgReqObj);
                if (ReturnCode != BRADATOR.ReturnCodes.NoErrors)
                {
                    return ReturnCode;
                }

                iMethodID = 110;
                HuntDvcsResObj = (BRADATOR.HuntDeviceDetailsResponse)cfgReqObj.Response;
                if (HuntDvcsResObj != null)
                {
                    HuntDvcsResEnu = (BRADATOR.IEnumerator)HuntDvcsResObj;
                    HuntDvcsResEnu.Reset();
                    if (HuntDvcsResEnu.Count < 1)
                    {
                        return BRADATOR.ReturnCodes.NoErrors;
                    }
                    while (HuntDvcsResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        HuntDvcsObj = (BRADATOR.HuntDeviceDetailsClass)HuntDvcsResObj.ResponseItem;
                        if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                        {
                            FromText = txtFromCTGateway.Text;
                            ToText = txtToCTGateway.Text;
                        }
                        else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                        {
                            FromText = txtFromParkDevice.Text;
                            ToText = txtToParkDevice.Text;
                        }
                        else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                        {
                            FromText = txtFromServiceDevice.Text;
                            ToText = txtToServiceDevice.Text;
                        }
                        else
                            continue;

                        // The prefix is kept per kind, taken from the last prefixed device of that
                        // kind, and only the digits after it take part in the numeric comparisons.
                        if (HuntDvcsObj.DeviceIdentifier.StartsWith("*") || HuntDvcsObj.DeviceIdentifier.StartsWith("#"))
                        {
                            if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                            {
                                strPrefixGateway = HuntDvcsObj.DeviceIdentifier[0].ToString();
                            }
                            else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                            {
                                strPrefixPark = HuntDvcsObj.DeviceIdentifier[0].ToString();
                            }
                            else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                            {
                                strPrefixService = HuntDvcsObj.DeviceIdentifier[0].ToString();
                            }
                            queues = HuntDvcsObj.DeviceIdentifier.Split("*#".ToCharArray());
                            strRemaining2 = queues[1];
                        }
                        else
                            strRemaining2 = HuntDvcsObj.DeviceIdentifier;

                        // The first number becomes From, a smaller one replaces From, and a larger
                        // one becomes To when To is empty or smaller. Gateway devices read as
                        // 5001, 5003, 5002 give From 5001, then To 5003, then no change; equal
                        // numbers change nothing.
                        if (FromText == string.Empty)
                        {
                            FromText = strRemaining2;
                        }
                        else if (System.Convert.ToInt64(FromText) > System.Convert.ToInt64(strRemaining2))
                        {
                            FromText = strRemaining2;
                        }
                        else if (System.Convert.ToInt64(FromText) < System.Convert.ToInt64(strRemaining2))
                        {
                            if (ToText == string.Empty)
                            {
                                ToText = strRemaining2;
                            }
                            else if (System.Convert.ToInt64(ToText) < System.Convert.ToInt64(strRemaining2))
                            {
                                ToText = strRemaining2;
                            }
                        }

                        if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                        {
                            txtFromCTGateway.Text = FromText;
                            txtToCTGateway.Text = ToText;
                        }
                        else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                        {
                            txtFromParkDevice.Text = FromText;
                            txtToParkDevice.Text = ToText;
                        }
                        else if (HuntDvcsObj.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                        {
                            txtFromServiceDevice.Text = FromText;
                            txtToServiceDevice.Text = ToText;
                        }
                    }
                    // The prefix is put back on both ends; a prefixed kind with only one number
                    // gets To equal to the prefixed From.
                    if (strPrefixGateway != string.Empty)
                    {
                        txtFromCTGateway.Text = strPrefixGateway + txtFromCTGateway.Text;
                        if (string.IsNullOrEmpty(txtToCTGateway.Text))
                        {
                            txtToCTGateway.Text = txtFromCTGateway.Text;
                        }
                        else
                        {
                            txtToCTGateway.Text = strPrefixGateway + txtToCTGateway.Text;
                        }
                    }
                    if (strPrefixPark != string.Empty)
                    {
                        txtFromParkDevice.Text = strPrefixPark + txtFromParkDevice.Text;
                        if (string.IsNullOrEmpty(txtToParkDevice.Text))
                        {
                            txtToParkDevice.Text = txtFromParkDevice.Text;
                        }
                        else
                        {
                            txtToParkDevice.Text = strPrefixPark + txtToParkDevice.Text;
                        }
                    }
                    if (strPrefixService != string.Empty)
                    {
                        txtFromServiceDevice.Text = strPrefixService + txtFromServiceDevice.Text;

                        if (string.IsNullOrEmpty(txtToServiceDevice.Text))
                        {
                            txtToServiceDevice.Text = txtFromServiceDevice.Text;
                        }
                        else
                        {
                            txtToServiceDevice.Text = strPrefixService + txtToServiceDevice.Text;
                        }
                    }

                    // Kinds without a prefix also get To copied from From when only From was set,
                    // so a single stored device 5001 shows as 5001 to 5001.
                    if (string.IsNullOrEmpty(txtToCTGateway.Text))
                    {
                        txtToCTGateway.Text = txtFromCTGateway.Text;
                    }
                    if (string.IsNullOrEmpty(txtToParkDevice.Text))
                    {
                        txtToParkDevice.Text = txtFromParkDevice.Text;
                    }
                    if (string.IsNullOrEmpty(txtToServiceDevice.Text))
                    {
                        txtToServiceDevice.Text = txtFromServiceDevice.Text;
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
            GlobalLogException(10200, iMethodID, "WEB_UI", GetType().Name, "CTGatewayDeviceMgt.GetExistingDevices", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            HuntDvcsResObj = null;
            HuntDvcsObj = null;
            cfgReqObj = null;
            HuntDvcsResEnu = null;
        }
        return ReturnCode;
    }

    /// <summary>
    /// Validates that device identifier being entered is not duplicate in AC devices.
    /// </summary>
    /// <param name="NewDevicesReq">hunt devices request</param>
    /// <returns>Dupekey : if duplicate devices exist
    /// NoErr: if already does not exist.</returns>
    protected BRADATOR.ReturnCodes ValidateAgainstACDevs(
            ref BRADATOR.HuntDeviceDetailsRequestClass NewDevicesReq,
            ref BRADATOR.ConfigurationRequestClass SystemDevsConfig,
            bool Lock)
    {
        // Uses the multi-key index of the system-device snapshot. GetLeafIndex selects the
        // sub-collection keyed by the UnknownDevice type value, and each new identifier is looked
        // up there. If that sub-collection is missing, nothing can clash and NoErrors is returned.
        // Any match returns ErrDuplicateKey after its message is appended.
        BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.IMultiKeyInfoObject SystemDevsRequestItem;
        BRADATOR.ITwoKeyCollection TwoKeys;
        BRADATOR.IMultiKeyCollection MKSystemDevs, MKTypeSystemDevs = null;
        BRADATOR.IKeyCollection SystemDevsKeyCollection;
        object EmptyObj = null;
        bool blDeviceGatewayOverLap = false,        // check if given new device already used by another device type
            blDeviceServiceOverLap = false,        // check if given new device already used by another device type
            blDeviceParkOverLap = false;        // check if given new device already used by another device type
        string strErrorMessage = string.Empty;

        try
        {
            rc = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != BRADATOR.ReturnCodes.NoErrors)
            {
                iMethodID = 120;
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.ValidateAgainstACDevs: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return rc;
            }
            try
            {
                //Get all response from SystemDevs
                iMethodID = 130;
                // The same snapshot response is read here through its multi-key interface, while
                // DeleteExistingDevices reads it as a hunt-device list.
                SystemDevsRequestItem = (BRADATOR.IMultiKeyInfoObject)SystemDevsConfig.Response;

                //Get Devices with device type of 3
                MKSystemDevs = SystemDevsRequestItem.MultiKeyObj;
                iMethodID = 140;

                TwoKeys = (BRADATOR.ITwoKeyCollection)MKSystemDevs;

                //GetLeafIndex only takes a SUB_KEY not a MAIN_KEY
                iMethodID = 150;
                rc = TwoKeys.GetLeafIndex(((int)BRADATOR.ICDDeviceType.UnknownDevice).ToString(),
                    "", ref MKTypeSystemDevs);
                if (rc != BRADATOR.ReturnCodes.NoErrors)
                {
                    return BRADATOR.ReturnCodes.NoErrors;
                }

                //Now get all the keys from result
                iMethodID = 160;
                SystemDevsKeyCollection = (BRADATOR.IKeyCollection)MKTypeSystemDevs;

                //Get all devices from new device request   
                NewDevicesReq.Reset();
                // The loop stops as soon as all three kinds have been flagged, since no further
                // message could be added.
                while (NewDevicesReq.Next() == BRADATOR.ReturnCodes.NoErrors &&
                    (blDeviceGatewayOverLap == false ||
                    blDeviceServiceOverLap == false ||
                    blDeviceParkOverLap == false))
                {
                    //Look through the devices and compare with system devices if devices of 
                    iMethodID = 180;
                    EmptyObj = null;
                    // A non-null result means the identifier is already present among those system
                    // devices.
                    SystemDevsKeyCollection.GetItem(NewDevicesReq.RequestItem.DeviceIdentifier, out EmptyObj);
                    iMethodID = 190;
                    if (EmptyObj != null)
                    {
                        iMethodID = 220;
                        // The flags let each kind's message appear at most once; a later hit for a
                        // flagged kind falls through every branch because each branch also checks
                        // the device type.
                        if (blDeviceGatewayOverLap == false && NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                        {
                            iMethodID = 230;
                            blDeviceGatewayOverLap = true;
                            strErrorMessage = stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_GATEWAY_ACDEVS;
                            AppendErrorText(strErrorMessage, true, true);
                        }
                        else if (blDeviceServiceOverLap == false && NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                        {
                            iMethodID = 240;
                            blDeviceServiceOverLap = true;
                            strErrorMessage = stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_SERVICE_ACDEVS;
                            AppendErrorText(strErrorMessage, true, true);
                        }
                        else if (blDeviceParkOverLap == false && NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                        {
                            iMethodID = 250;
                            blDeviceParkOverLap = true;
                            strErrorMessage = stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " " + stringconstants.VALIDATION_PARK_ACDEVS;
                            AppendErrorText(strErrorMessage, true, true);
                        }
                    }
                }

                iMethodID = 260;
                if (blDeviceGatewayOverLap || blDeviceServiceOverLap == true ||
                    blDeviceParkOverLap)
                    return BRADATOR.ReturnCodes.ErrDuplicateKey;

                iMethodID = 270;
                return BRADATOR.ReturnCodes.NoErrors;

            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {

            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.ValidateAgainstACDevs", ex.GetType().FullName, ex.ToString());
            rc = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return rc;
    }

    /// <summary>
    /// Validates that device identifier being entered is not already in use as an overflow number or queue location.
    /// </summary>
    /// <param name="NewDevicesReq">hunt devict request</param>
    /// <returns>CMException : if devices are already in use
    /// NoErr: if already doesnot exist.</returns>
    protected BRADATOR.ReturnCodes ValidateNewDevices(
        ref BRADATOR.HuntDeviceDetailsRequestClass NewDevicesReq,
        bool Lock)
    {
        // Collects numbers already in use into a SortedList keyed by string: the Overflow_Number
        // environment property, the NS_Number property in the Enterprise edition, and each whisper
        // queue's location. In the Enterprise edition it also adds each whisper queue's first
        // emergency overflow destination when numeric. Each new identifier is checked against that
        // list, with at most one edition-specific message per kind. Any hit returns
        // WinSystemError, which UpdateDevices treats as already reported.
        BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.ConfigurationRequestClass GatewayConfigReqObj = null;
        BRADATOR.ConfigurationRequestClass QueueConfigObj = null;
        BRADATOR.IEnvironmentPropertyResponse EnvPropResObj;
        BRADATOR.IEnumerator EnvPropResEnu;
        BRADATOR.EnvironmentPropertyClass EnvPropObj = null;
        BRADATOR.IQueueConfigurationItemsResponse QueueConfigResObj;
        BRADATOR.IEnumerator QueueConfigResEnu;
        BRADATOR.IQueueOverflowDetailsResponse OverflowDetailsResObj;
        BRADATOR.IEnumerator OverflowDetailsResEnu;
        BRADATOR.QueueOverflowDetailsClass OverflowDetailsObj;
        BRADATOR.HuntDeviceDetailsClass NewHuntDevicesObj;

        string strErrorMessage = string.Empty;
        bool blDeviceGatewayUsed = false,       // Check if device gateway is in use
            blDeviceServiceUsed = false,       // Check if device service is in use
            blDeviceParkUsed = false;       // Check if device park is in use

        System.Collections.SortedList MyDeviceCollection = null;

        try
        {
            rc = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.ValidateNewDevices: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return rc;
            }
            try
            {
                // Create the list to hold all device numbers used by queues, services and plans/profiles
                MyDeviceCollection = new System.Collections.SortedList();

                // Get the overflow and NS numbers from the environment properties.
                GatewayConfigReqObj = new BRADATOR.ConfigurationRequestClass();
                GatewayConfigReqObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                GatewayConfigReqObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.EnvironmentPropConfiguration;
                GatewayConfigReqObj.RequestItem.MaxRecords = 1000;

                // Up to 1000 environment properties are read; a failure is reported with the
                // manager's error text and its code returned.
                rc = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)GatewayConfigReqObj);
                if (rc == BRADATOR.ReturnCodes.NoErrors)
                {
                    //Get response from GatewayConfigReqObj, and store the numbers
                    EnvPropResObj = (BRADATOR.IEnvironmentPropertyResponse)GatewayConfigReqObj.Response;
                    EnvPropResEnu = (BRADATOR.IEnumerator)EnvPropResObj;
                    rc = EnvPropResEnu.Reset();

                    while (EnvPropResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        EnvPropObj = null;
                        // Property names are compared ignoring case. Contains guards each Add
                        // because SortedList.Add throws ArgumentException on a duplicate key, as
                        // when the overflow and NS numbers are equal.
                        if (string.Compare(EnvPropResObj.ResponseItem.PropertyName, "Overflow_Number", true) == 0)
                        {
                            EnvPropObj = (BRADATOR.EnvironmentPropertyClass)EnvPropResObj.ResponseItem;
                        }
                        else if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal && string.Compare(EnvPropResObj.ResponseItem.PropertyName, "NS_Number", true) == 0)
                        {
                            EnvPropObj = (BRADATOR.EnvironmentPropertyClass)EnvPropResObj.ResponseItem;
                        }
                        if (EnvPropObj != null && !string.IsNullOrEmpty(EnvPropObj.PropertyData))
                        {
                            if (!MyDeviceCollection.Contains(EnvPropObj.PropertyData))
                            {
                                MyDeviceCollection.Add(EnvPropObj.PropertyData, 0);
                            }
                        }
                    }
                }
                else
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);
                    return rc;
                }

                // Get queues from queues configuration element
                QueueConfigObj = new BRADATOR.ConfigurationRequestClass();
                QueueConfigObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                QueueConfigObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.QueueConfiguration;
                ((BRADATOR.IConfiguration)QueueConfigObj.RequestItem).MaxRecords = 1000;
                // Up to 1000 queues are read; a failure is reported and returned the same way as
                // the property read.
                rc = m_BRADATORRequestMgr.ExecuteRequest((BRADATOR.IRequest)QueueConfigObj);
                if (rc == BRADATOR.ReturnCodes.NoErrors)
                {
                    //Get response from QueueConfigObj, and store the queues
                    QueueConfigResObj = (BRADATOR.IQueueConfigurationItemsResponse)QueueConfigObj.Response;
                    QueueConfigResEnu = (BRADATOR.IEnumerator)QueueConfigResObj;
                    rc = QueueConfigResEnu.Reset();
                    while (QueueConfigResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        if (QueueConfigResObj.ResponseItem.QueueDetailsItem.QueueType == BRADATOR.ICDQueueType.WhisperQueue)
                        {
                            if (!string.IsNullOrEmpty(QueueConfigResObj.ResponseItem.QueueDetailsItem.QueueLocation))
                            {
                                if (!MyDeviceCollection.Contains(QueueConfigResObj.ResponseItem.QueueDetailsItem.QueueLocation))
                                {
                                    MyDeviceCollection.Add(QueueConfigResObj.ResponseItem.QueueDetailsItem.QueueLocation, 0);
                                }
                            }

                            // Get overflow destinations
                            if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                            {
                                OverflowDetailsResObj = QueueConfigResObj.ResponseItem.QueueOverflowDetailsItems;
                                OverflowDetailsResEnu = (BRADATOR.IEnumerator)OverflowDetailsResObj;
                                rc = OverflowDetailsResEnu.Reset();
                                while (OverflowDetailsResEnu.Next() == BRADATOR.ReturnCodes.NoErrors)
                                {
                                    // Only the first emergency overflow of a queue is considered:
                                    // the break runs after it whether or not its destination was
                                    // added. Destinations that Information.IsNumeric rejects are
                                    // not collected.
                                    if (OverflowDetailsResObj.ResponseItem.OverflowType == BRADATOR.ICDOverflowType.EmergencyOverflow)
                                    {
                                        OverflowDetailsObj = (BRADATOR.QueueOverflowDetailsClass)OverflowDetailsResObj.ResponseItem;
                                        if (!string.IsNullOrEmpty(OverflowDetailsObj.OverflowDestination)
                                            && Information.IsNumeric(OverflowDetailsObj.OverflowDestination)
                                            && !MyDeviceCollection.Contains(OverflowDetailsObj.OverflowDestination))
                                        {
                                            MyDeviceCollection.Add(OverflowDetailsObj.OverflowDestination, 0);
                                        }
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }
                else
                {
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);
                    return rc;
                }
                // When no reserved numbers were found or no devices were requested, the loop is
                // skipped and NoErrors is returned.
                if (MyDeviceCollection.Count > 0 && NewDevicesReq.Count > 0)
                {
                    // look through all New Hunt devices and check which device type is used, if yes. then look at queues
                    rc = NewDevicesReq.Reset();
                    while (NewDevicesReq.Next() == BRADATOR.ReturnCodes.NoErrors)
                    {
                        NewHuntDevicesObj = null;
                        // The message prefix is rebuilt for every item; in an edition that is
                        // neither Enterprise nor Standard only the prefix is shown.
                        strErrorMessage = stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " ";
                        if (NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice && blDeviceGatewayUsed == false)
                        {
                            NewHuntDevicesObj = (BRADATOR.HuntDeviceDetailsClass)NewDevicesReq.RequestItem;

                            if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_GATEWAY_QUEUE_NS;
                            }
                            else if (m_ProductEdition == BRADATOR.ProductEditions.PelStandardVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_GATEWAY_QUEUE;
                            }
                        }
                        else if (NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice && blDeviceServiceUsed == false)
                        {
                            NewHuntDevicesObj = (BRADATOR.HuntDeviceDetailsClass)NewDevicesReq.RequestItem;

                            if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_SERVICE_QUEUE_NS;
                            }
                            else if (m_ProductEdition == BRADATOR.ProductEditions.PelStandardVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_SERVICE_QUEUE;
                            }
                        }
                        else if (NewDevicesReq.RequestItem.DeviceType == BRADATOR.ICDDeviceType.ParkDevice && blDeviceParkUsed == false)
                        {
                            NewHuntDevicesObj = (BRADATOR.HuntDeviceDetailsClass)NewDevicesReq.RequestItem;
                            if (m_ProductEdition == BRADATOR.ProductEditions.PelEnterpriseVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_PARK_QUEUE_NS;
                            }
                            else if (m_ProductEdition == BRADATOR.ProductEditions.PelStandardVal)
                            {
                                strErrorMessage += stringconstants.VALIDATION_PARK_QUEUE;
                            }
                        }
                        // If they have something, then go look at the cb numbers
                        if (NewHuntDevicesObj != null)
                        {
                            // Keys are strings, so the identifier must match the stored text
                            // exactly; "5001" does not match "05001".
                            if (MyDeviceCollection.Contains(NewHuntDevicesObj.DeviceIdentifier))
                            {
                                AppendErrorText(strErrorMessage, true, true);
                                if (NewHuntDevicesObj.DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                                {
                                    blDeviceGatewayUsed = true;
                                }
                                else if (NewHuntDevicesObj.DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                                {
                                    blDeviceServiceUsed = true;
                                }
                                else if (NewHuntDevicesObj.DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                                {
                                    blDeviceParkUsed = true;
                                }
                            }
                        }
                        // Stops once all three kinds are flagged, since no further message could
                        // be added.
                        if (blDeviceGatewayUsed && (blDeviceServiceUsed && blDeviceParkUsed))
                        {
                            break;
                        }
                    }
                }

                if ((blDeviceGatewayUsed || blDeviceServiceUsed) || blDeviceParkUsed)
                {
                    return BRADATOR.ReturnCodes.WinSystemError;
                }
                else
                {
                    return BRADATOR.ReturnCodes.NoErrors;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.ValidateNewDevices", ex.GetType().FullName, ex.ToString());
            rc = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            NewHuntDevicesObj = null;
            if (MyDeviceCollection != null)
            {
                MyDeviceCollection.Clear();
                MyDeviceCollection = null;
            }
            OverflowDetailsResEnu = null;
            OverflowDetailsResObj = null;
            OverflowDetailsObj = null;
            QueueConfigResEnu = null;
            QueueConfigResObj = null;
            EnvPropObj = null;
            EnvPropResEnu = null;
            EnvPropResObj = null;
            GatewayConfigReqObj = null;
            QueueConfigObj = null;
        }
        return rc;
    }

    /// <summary>
    /// Validates that the new devices of the given type do not overlap the new devices of the compared types.
    /// </summary>
    /// <param name="HuntDevs">hunt devict request</param>
    /// <returns>Dupekey : if overlapping devices exist
    /// NoErr: if no overlap exists.</returns>
    protected BRADATOR.ReturnCodes OverlappingDevicesCheck(
        ref BRADATOR.HuntDeviceDetailsRequestClass HuntDevs,
        BRADATOR.ICDDeviceType DeviceType /*Device type of this request*/,
        BRADATOR.ICDDeviceType Comp1 /*Device type against which common check is to be done for this device type.*/,
        BRADATOR.ICDDeviceType Comp2 /*Device type against which common check is to be done for this device type.*/,
        bool Lock)
    {
        // Finds identifiers shared between the new items of DeviceType and items of Comp1 or Comp2
        // in the same request. It uses two indexes on the request, one by DeviceType and one by
        // DeviceIdentifier. Items with equal keys form a contiguous block in an index, located
        // with IndexOfItem and CountOfItem. Passing UnknownDevice as a comparison type turns that
        // comparison off.
        BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.WinSystemError;
        int iMethodID = 101;
        BRADATOR.IHuntDeviceDetails HudtDevDetailsObj, HuntDvcDetlsObj;
        object EmptyObj = null;
        string strErrorMessage = string.Empty;
        string strOTHERErrorMessage = string.Empty;
        // Both flags start true and turn false on the first overlap with Comp1 or Comp2
        // respectively, so each message is appended at most once and either flag being false means
        // ErrDuplicateKey.
        bool blDeviceUsed = true;       // check if given new device already used by another device type
        bool blDevice2Used = true;      // check if given new device already used by another device type
        BRADATOR.IKeyCollection IndexCltn = null;
        BRADATOR.ICollection IndexCol;
        BRADATOR.IKeyCollection DvcIdxCltn = null;
        BRADATOR.ICollection DvcIdxCol;
        int index = default(int), count = default(int), i = default(int), indexofitem = default(int), ItemCnts = default(int), j = default(int);

        string strTypeIdx;

        try
        {
            rc = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (rc != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.OverlappingDevicesCheck: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return rc;
            }
            try
            {
                // Set up error strings based on device type
                strErrorMessage = stringconstants.VALIDATION_DEVICE_RANGE_ERROR + " ";
                strOTHERErrorMessage = strErrorMessage;
                // Messages are chosen for the three type combinations; for any other combination
                // the suffix stays empty and only the shared prefix is shown.
                if (DeviceType == BRADATOR.ICDDeviceType.GatewayDevice)
                {
                    if (Comp1 == BRADATOR.ICDDeviceType.ServiceDevice)
                    {
                        strErrorMessage += stringconstants.VALIDATION_GATEWAY_OVERLAP_SERVICE;
                    }
                    if (Comp2 == BRADATOR.ICDDeviceType.ParkDevice)
                    {
                        strOTHERErrorMessage += stringconstants.VALIDATION_GATEWAY_OVERLAP_PARK;
                    }
                }
                else if (DeviceType == BRADATOR.ICDDeviceType.ServiceDevice)
                {
                    if (Comp1 == BRADATOR.ICDDeviceType.GatewayDevice)
                    {
                        strErrorMessage += stringconstants.VALIDATION_GATEWAY_OVERLAP_SERVICE;
                    }
                    if (Comp2 == BRADATOR.ICDDeviceType.ParkDevice)
                    {
                        strOTHERErrorMessage += stringconstants.VALIDATION_SERVICE_OVERLAP_PARK;
                    }
                }
                else if (DeviceType == BRADATOR.ICDDeviceType.ParkDevice)
                {
                    if (Comp1 == BRADATOR.ICDDeviceType.GatewayDevice)
                    {
                        strErrorMessage += stringconstants.VALIDATION_GATEWAY_OVERLAP_PARK;
                    }
                    if (Comp2 == BRADATOR.ICDDeviceType.ServiceDevice)
                    {
                        strOTHERErrorMessage += stringconstants.VALIDATION_SERVICE_OVERLAP_PARK;
                    }
                }

                // If index does not exist add it
                if (HuntDevs.HasIndex("DeviceType") != BRADATOR.ReturnCodes.NoErrors)
                {
                    iMethodID = 172;
                    HuntDevs.AddIndex("DeviceType");
                    HuntDevs.RefreshIndex("DeviceType");
                }
                if (HuntDevs.HasIndex("DeviceIdentifier") != BRADATOR.ReturnCodes.NoErrors)
                {
                    iMethodID = 195;
                    HuntDevs.AddIndex("DeviceIdentifier");
                    HuntDevs.RefreshIndex("DeviceIdentifier");
                }
                iMethodID = 200;
                HuntDevs.GetIndex("DeviceType", out IndexCltn);
                IndexCol = (BRADATOR.ICollection)IndexCltn;

                HuntDevs.GetIndex("DeviceIdentifier", out DvcIdxCltn);
                DvcIdxCol = (BRADATOR.ICollection)DvcIdxCltn;

                // The type index is keyed by the enum's integer value written as a string.
                strTypeIdx = ((int)DeviceType).ToString();

                iMethodID = 210;
                IndexCltn.IndexOfItem(strTypeIdx, out indexofitem);
                iMethodID = 220;
                IndexCltn.CountOfItem(strTypeIdx, false, out ItemCnts);

                iMethodID = 230;
                // Walks the block of items whose type key equals DeviceType.
                for (i = indexofitem; i < (indexofitem + ItemCnts); i++)
                {
                    IndexCol.GetItem(i, out EmptyObj);
                    HudtDevDetailsObj = (BRADATOR.IHuntDeviceDetails)EmptyObj;

                    DvcIdxCltn.CountOfItem(HudtDevDetailsObj.DeviceIdentifier, false, out count);
                    iMethodID = 240;
                    // A count above 1 means another item shares this identifier. The block
                    // includes the item itself, whose type is DeviceType and so matches neither
                    // comparison. Gateway 5000-5002 and park 5002-5003 share "5002": walking its
                    // block finds the park item, appends the park message and sets blDevice2Used
                    // to false.
                    if (count > 1)
                    {

                        //Get index of the DeviceIdentifier
                        DvcIdxCltn.IndexOfItem(HudtDevDetailsObj.DeviceIdentifier, out index);
                        //Loop through all the items
                        for (j = index; j < (index + count); j++)
                        {
                            DvcIdxCol.GetItem(j, out EmptyObj);
                            HuntDvcDetlsObj = (BRADATOR.IHuntDeviceDetails)EmptyObj;

                            iMethodID = 250;
                            if (Comp1 != BRADATOR.ICDDeviceType.UnknownDevice
                                && blDeviceUsed != false
                                && HuntDvcDetlsObj.DeviceType == Comp1)
                            {
                                AppendErrorText(strErrorMessage, true, true);
                                blDeviceUsed = false;
                            }
                            else if (Comp2 != BRADATOR.ICDDeviceType.UnknownDevice
                                && blDevice2Used
                                && HuntDvcDetlsObj.DeviceType == Comp2)
                            {
                                AppendErrorText(strOTHERErrorMessage, true, true);
                                blDevice2Used = false;
                            }
                            if (blDeviceUsed == false && blDevice2Used == false)
                                break;
                        }
                    }
                    if (blDeviceUsed == false && blDevice2Used == false)
                        break;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
            // The result is decided after the inner finally has released the lock, from the two
            // flags alone.
            if (blDeviceUsed == false || blDevice2Used == false)
                rc = BRADATOR.ReturnCodes.ErrDuplicateKey;
            else
                rc = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iMethodID, m_ModuleID, GetType().Name, "CTGatewayDeviceMgt.OverlappingDevicesCheck", ex.GetType().FullName, ex.ToString());
            rc = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        return rc;
    }
}
