using System;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using BRADATOR;


public class acdevices : PageEx, IRequiresSessionState
{
    // Return code for a failure that has already been reported on the page
    private const ReturnCodes ERR_PAGE_FAILURE = (ReturnCodes)45;
    // Return code for an unexpected exception
    private const ReturnCodes ERR_PAGE_EXCEPTION = (ReturnCodes)10000;
    // Return code when no device grid source is stored in the session
    private const ReturnCodes ERR_NO_GRID_SOURCE = (ReturnCodes)18;
    // Server error code for a line that is already in use
    private const int ERR_CODE_LINE_IN_USE = 56;

    protected ValidationSummary ValidationSummary1;
    protected Label lblError;
    protected TextBox device_dn_txt;
    protected Button btnFindLines;
    protected RegularExpressionValidator valExpDN;
    protected RequiredFieldValidator reqFldDN;
    protected Label lblDNFormat;
    protected HtmlGenericControl new_device_fld;
    protected GridView gridDeviceLines;
    protected HtmlGenericControl device_lines_fld;
    protected GridView gridCurrentDevices;
    protected HiddenField selectedIndex;
    protected HtmlGenericControl current_devices_fld;
    protected Button btnAddNew;
    protected Button btnSelAll;
    protected Button btnClrAll;
    protected Button btnDelSel;
    protected Button btnUpdate;
    protected HtmlGenericControl fldButtons;

	/// <summary>
	/// These typed wrappers hide the base members and cast the context objects. The cast throws if
	/// the runtime type differs.
	/// </summary>
	protected new System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)this.Context.Profile;
		}
	}

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
			return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    // 1. Initialize the page. Page_InitializeBasic already did the
    // basic initialization. Page_InitializePage should do some initialization
    // that's a little more complex. It is called from
    // Page_InitializeBasic. It should also perform basic authentication
    // and other security checks.
    protected override void InitializePage(object sender, EventArgs e)
    {
        // iStepNo is logged with any exception to show which step failed. The values are labels,
        // not counts.
        int iStepNo = 101;

        try
        {
            // Devices are loaded only on the first request. Postbacks work from the grid sources
            // kept in the session.
            if (!IsPostBack)
            {
                // Load the devices and their lines.
                LoadACDevsAndLines(true, true);
            }

            // Update grid header / footer CSS classes as per page needs
            PopulateDeviceGrid.UpdateCustomControls(ref gridCurrentDevices);
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iStepNo, m_ModuleID, ObjName,
                "acdevices.InitializePage", ex.GetType().FullName, ex.ToString());

            HandlePageException(ex, false);
        }
    }

    // 2. Determine whether this page should be displayed in offline mode. If this 
    // is true, InitializePageOffline will be called. If false, InitializePageOnline
    // will be called,
    protected override bool AllowInOffline
    {
        get
        {
            return false;
        }
    }

    // 3. Define page title. This page may be in offline or online mode.
    protected override string PageTitle
    {
        get { return stringconstants.ACDEVICES_TITLE; }
    }

    // 4. Indicate whether the user is loging in. This could be used
    // at the time connection is made, so the code may use this information to handle
    // different set of exception cases to tell the user.
    protected override bool IsOnlineLogin
    {
        get
        {
            return ((MasterPage)this.Master).IsOnlineLogin;
        }
        set
        {
            ((MasterPage)this.Master).IsOnlineLogin = value;
        }
    }

    // 5. Set the error string to the error text box.
    // If this method is overridden, GetErrorText must also be overridden
    protected override void SetErrorText(string txt, bool addBullet)
    {
        if (addBullet)
            txt = CommonDefs.AppendBulletBeforeStr(txt);

        lblError.Text = txt;
        lblError.Visible = true;
    }

    // 6. Extract the error string from the error text box.
    // If this method is overridden, SetErrorText must also be overridden
    protected override String GetErrorText()
    {
        return lblError.Text;
    }

    // 7. Function is called by PageEx.GetCommonErrorString in case of LastError.
    // If a descendent class needs to handle LastError then it can define a function
    // like the default one defined below, with its own set of cases.
    protected override string GetCommonErrorString(ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;

        switch (Error)
        {
            case ReturnCodes.ErrDeviceInUse:
                // Hiding details shows only the device-in-use message. SaveACDev remaps the
                // server's line-in-use error to ErrDeviceInUse so that it reaches this case.
                HideDetails = true;

                return stringconstants.VALIDATION_DEVICE_IN_USE;

            case ReturnCodes.ErrDevicesInUse:
                HideDetails = true;

                return stringconstants.VALIDATION_DEVICES_IN_USE;

            default:
                return base.GetCommonErrorString(Error, out HideDetails);
        }
    }

    // 8. Reset the GUI to the "New" state, where all controls have been reset
    // to their default values.  
    protected override ReturnCodes ResetUI()
    {
        int iStepNo = 101;
        ReturnCodes iRetVal = ReturnCodes.WinSystemError;
        PopulateEmptyGrid emptyGridSrc = null;

        // The finally block always calls EnableDisableControls(null), so the button layout is
        // applied even when this method fails.
        try
        {
            //base.ResetUI() call here will reset the required output, error and footer info. You should call base.ResetUI() to take care of this bit.
            iRetVal = base.ResetUI();

            iStepNo = 110;
            lblError.Visible = false; // hide the label
            lblError.Text = string.Empty;

            emptyGridSrc = new PopulateEmptyGrid(ref m_BRADATORRequestMgr);

            // Texts, empty-data messages and validator messages are set only on the first request.
            // On postbacks these properties come back from view state.
            if (!IsPostBack)
            {
                iStepNo = 120;
                // Set the text no record found message
                gridCurrentDevices.EmptyDataText = stringconstants.TEXT_NODATA_MSG;
                gridDeviceLines.EmptyDataText = stringconstants.TEXT_NODEVICES_MSG;

                iStepNo = 130;
                // Refresh grid with empty grid source.
                // This becomes important when the childs repaginates the grid
                // after pageindex changed event.
                emptyGridSrc.BindWithGrid(ref gridCurrentDevices, false);
                emptyGridSrc.BindWithGrid(ref gridDeviceLines, false);

                iStepNo = 140;
                // initialize button text
                btnAddNew.Text = stringconstants.BTN_ADD_NEW;
                btnSelAll.Text = stringconstants.BTN_SEL_ALL;
                btnClrAll.Text = stringconstants.BTN_CLR_ALL;
                btnDelSel.Text = stringconstants.BTN_DEL_SEL;
                btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
                // ResetUIForButton identifies buttons by these texts, so they must match the
                // constants it compares against.
                btnFindLines.Text = stringconstants.BTN_FIND;

                iStepNo = 150;
                this.valExpDN.ErrorMessage = stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_DVCNAME + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN;
                this.valExpDN.ErrorMessage = CommonDefs.AppendBulletBeforeStr(this.valExpDN.ErrorMessage);
                // The required-field and format validators show the same bulleted message.
                reqFldDN.ErrorMessage = valExpDN.ErrorMessage;
                // "-1" is the value GetSelectedDev reads as nothing selected.
                selectedIndex.Value = "-1";
                
                //Update online helpLink
                UpadateHelpLink("acdevices");
            }

            iStepNo = 160;
            LogEvent(LogLevels.GeneralLog, iStepNo, m_ModuleID, ObjName, "acdevices.ResetUI",
                "Completed. RetCode: " + iRetVal.ToString());
        }
        catch (Exception ex)
        {
            GlobalLogException(10300, iStepNo, m_ModuleID, ObjName,
                "acdevices.ResetUI", ex.GetType().FullName, ex.ToString());

            iRetVal = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        finally
        {
            // Reset the controls to their initial state
            EnableDisableControls(null);
        }
        return iRetVal;
    }

    //Disenable or Enable controls after Save, Update, Load, or Delete
    protected ReturnCodes EnableDisableControls(Object sender)
    {
        int iStepNo = 101;
        ReturnCodes iRetVal = ReturnCodes.WinSystemError;

        try
        {
            //we make this false in ResetUIForImageButton and ResetUIForButton.
            fldButtons.Visible = true;

            iStepNo = 150;
            // Only ResetUI passes null.
            if (sender == null)
            {//called from ResetUI
                iStepNo = 200;
                // On the first request the page opens on the device list with only Add New active.
                // On a postback, Go, the list buttons except Add New, and Update are enabled.
                if (!IsPostBack)
                {//the page is reloaded. Only the data stored in the session is carried over. All other memebr variables are reloaded.
                    //disable delete, select all and clear all.
                    EnableBtns(false, false);

                    //Disable Update button.
                    EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);

                    //enable the add new button.
                    EnableBtn(ref btnAddNew, true, "Images/AddNew.gif", stringconstants.BTN_ADD_NEW, new System.EventHandler(btnAddNew_Click));

                    iStepNo = 250;
                    //hide New Device UI and Device Lines UI
                    new_device_fld.Visible = false;
                    device_lines_fld.Visible = false;
                    current_devices_fld.Visible = true;

                    //show the footer
                    ShowRequiredFldFooter(true, stringconstants.LBL_ACDDEVICES_DEVICENOTFOUND, "Images/error.gif");
                }
                else
                {//indicate new page state, enable/disable controls accordingly
                    iStepNo = 300;
                    // enable go button, call btnGo_Click when it's clicked
                    EnableGoBtn(true, new System.EventHandler(btnGo_Click));

                    //enable delete, select all and clear all.
                    EnableBtns(true, false);

                    //Enable update button
                    EnableBtn(ref btnUpdate, true, "Images/Save.gif", stringconstants.IMAGE_BTN_UPDATE, new System.EventHandler(btnUpdate_Click));

                    ShowRequiredFldFooter(false); //hide the footer
                }
            }//end of if sender == null
            else
            {//ResetUI is called from some UI change function.
                iStepNo = 350;
                // Dispatch compares the exact runtime type name, so a control of a derived type
                // matches none of these branches. Only EnableDisableBtnField below then runs.
                if (string.Compare(sender.GetType().Name, "String", false) == 0)
                {//sender is a string, sender is just the function name.
                    ResetUIForStr((String)sender);
                }
                else if (string.Compare(sender.GetType().Name, "Button", false) == 0)
                {//get the button text to determinte which button is passed to reset the UI accordingly
                    ResetUIForButton((Button)sender);
                }
                else if (string.Compare(sender.GetType().Name, "ImageButton", false) == 0)
                {//get the imagebutton tool tip property to determinte which button is passed to reset the UI accordingly
                    ResetUIForImageButton((ImageButton)sender);
                }
                else if (string.Compare(sender.GetType().Name, "HiddenField", false) == 0)
                {//the selected index hidden field has changed
                    ResetUIForHiddenField((HiddenField)sender);
                }
            }

            iStepNo = 400;
            //now decide to show or hide button field. There are some empty <td>s that will be present in the page if the button field is visible
            EnableDisableBtnField();
            iRetVal = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10350, iStepNo, m_ModuleID, ObjName, "acdevices.EnableDisableControls",
                ex.GetType().FullName, ex.ToString());

            iRetVal = ERR_PAGE_EXCEPTION;
            HandlePageException(ex, false);
        }

        return iRetVal;
    }

    // Show the button field only when at least one of its buttons is visible.
    protected void EnableDisableBtnField()
    {
        if (btnAddNew.Visible == true || btnSelAll.Visible == true || btnClrAll.Visible == true || btnDelSel.Visible == true || btnUpdate.Visible == true)
            fldButtons.Visible = true;
        else
            fldButtons.Visible = false;
    }

    /// <summary>
    /// Matches the exact, case-sensitive method names passed by the load, save and edit methods. An
    /// unknown string changes nothing.
    /// </summary>
    protected void ResetUIForStr(String sender)
    {
        //sender -LoadACDevsAndLines
        //disable delete, select all and clear all
        if (string.Compare(sender, "LoadACDevsAndLines", false) == 0)
        {
            ResetUIForLoadACDevsAndLinesFunc();
            return;
        }
        //sender - LoadACDevLines, enable or disable buttons defined in SetMode
        if (string.Compare((String)sender, "LoadACDevLines", false) == 0)
        {
            ResetUIForLoadACDevLinesFunc();
            return;
        }
        //sender - SaveACDev, chech the errors and enable or disable buttons defined in SetMode
        if (string.Compare((String)sender, "SaveACDev", false) == 0)
        {
            ResetUIForSaveACDevFunc();
            return;
        }
        //sender - EditSelectedDev, enable or disable buttons defined in SetMode
        if (string.Compare((String)sender, "EditSelectedDev", false) == 0)
        {
            ResetUIForEditSelectedDevFunc();
            return;
        }
    }

    //Disable or Enable corresponding controls when the buttons are clicked
    protected void ResetUIForButton(Button sender)
    {
        //Add New Button is clicked
        if (string.Compare(sender.Text, stringconstants.BTN_ADD_NEW, false) == 0)
        {
            // Buttons are identified by their Text, so the texts set in ResetUI must stay in step
            // with these comparisons.
            ResetUIForAddNewButton();
            return;
        }
        //Find Button is clicked
        else if (string.Compare(sender.Text, stringconstants.BTN_FIND, false) == 0)
        {
            ResetUIForFindButton();
            return;
        }
        //Update Button is clicked, Ignore click after editing a record.
        else if (string.Compare(sender.Text, stringconstants.IMAGE_BTN_UPDATE, false) == 0)
        {
            ResetUIForUpdateButton();
            return;
        }
        //Tag is not in the list and not info is entered, Disable Update Button and diaplay a message to add correct info.
        else
        {
            // Any other button lands here, including Select All, Clear All and Delete Selected.
            // Update and Go are disabled and the footer message is shown.
            EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);
            EnableGoBtn(false, null);

            //show the footer
            ShowRequiredFldFooter(true, stringconstants.LBL_ACDDEVICES_DEVICENOTFOUND, "Images/error.gif");
        }
    }

    //Disable or Enable every image button in bottom except back button 
    protected void ResetUIForImageButton(ImageButton sender)
    {
        //Add New Button is clicked
        if (string.Compare(sender.ToolTip, stringconstants.BTN_ADD_NEW, false) == 0)
        {
            // Image buttons are identified by their ToolTip rather than their Text.
            ResetUIForAddNewButton();
            return;
        }
        //Update Button is clicked, Ignore click after editing a record.
        else if (string.Compare(sender.ToolTip, stringconstants.IMAGE_BTN_UPDATE, false) == 0)
        {
            ResetUIForUpdateButton();
            return;
        }
        else
        {//Tag is not in the list and not info is entered, Disable Update Button and diaplay a message to add correct info.
            EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);
            EnableGoBtn(false, null);
        }
    }

    protected void ResetUIForHiddenField(HiddenField sender)
    {
        // A row click disables Update and Go. EditSelectedDev's own EnableDisableControls call
        // turns them on again once the selection has loaded.
        EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);
        EnableGoBtn(false, null);
    }

    //Mode - SAME_AC_DEV_PAGE,
    protected void ResetUIForLoadACDevsAndLinesFunc()
    {
        // Just enable Delete, Select All and clear all buttons. The add new button is previously enabled.
        if (gridCurrentDevices.Rows.Count > 0)
        {
            // SkipAddNew is true, so Add New keeps its earlier state. The list buttons are enabled
            // only when there are rows.
            EnableBtns(true, true);
        }
    }

    //Mode - COMMON_PAGE
    protected void ResetUIForLoadACDevLinesFunc()
    {
        //disable other bottons, select all and clear all.
        EnableBtns(false, false);

        //Show the New Device Filed
        new_device_fld.Visible = true;

        //submit the form when enter key is pressed
        Form.DefaultButton = btnFindLines.UniqueID.Substring(Master.UniqueID.Length + 1);

        //Rule device and lines UI visibility.
        if (string.IsNullOrEmpty(GetStatusTxt()))
        {//If there is no error return, then check if we need to show device lines or discard update button
            // An empty status text is taken to mean the lookup raised no error. Update then stays
            // enabled only when lines were found.
            device_lines_fld.Visible = true;

            //disable update button if the grid is not visible
            if (gridDeviceLines.Rows.Count <= 0)
            {
                EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);
            }
        }
        else
        {//we have an error, then disable update button and hide the lines UI
            EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);
            device_lines_fld.Visible = false;
        }

        current_devices_fld.Visible = false;
    }

    //Mode - COMMON_PAGE
    protected void ResetUIForSaveACDevFunc()
    {
        //disable semilar, delete, lookup, selectall, clearall.
        EnableBtns(false, false);

        //Toatl line failure- device name is taken
        if (String.Compare(GetStatusTxt(), stringconstants.VALIDATION_DEVICE_ALREADY_ADDED, true) == 0)
        {
            //disable update button
            EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);

            // Only the "already added" message hides the lines, and the comparison ignores case.
            // After other failures the lines stay visible.
            device_lines_fld.Visible = false;
        }
    }

    //Mode - COMMON_PAGE
    protected void ResetUIForEditSelectedDevFunc()
    {
        //mimic Find button click
        ResetUIForFindButton();

        //Enable GO button
        EnableGoBtn(true, new System.EventHandler(btnGo_Click));
    }

    //Do what the EnableDisableControls(btnAddNew,SetMode("COMMON_PAGE","ADD_NEW",true)) do.
    protected void ResetUIForAddNewButton()
    {
        //disable lookup, semilar, delete, select all and clear all
        EnableBtns(false, false);

        //Disable Update Button
        EnableBtn(ref btnUpdate, false, String.Empty, stringconstants.IMAGE_BTN_UPDATE, null);

        //show the footer
        ShowRequiredFldFooter(true);

        //show device name txt box
        new_device_fld.Visible = true;

        //submit the form when enter key is pressed
        Form.DefaultButton = btnFindLines.UniqueID.Substring(Master.UniqueID.Length + 1);

        //place the mouse cursor at device_name_txt text box
        device_dn_txt.Focus();

        //hide the device lines UI
        device_lines_fld.Visible = false;

        //hide devices grid
        current_devices_fld.Visible = false;
    }

    //Do what the EnableDisableControls(btnLookUp,SetMode("COMMON_PAGE","ADD_NEW",true)) do.
    //Got results, Enbale Update button.
    protected void ResetUIForFindButton()
    {
        // This call must come first, because ResetUIForAddNewButton disables Update and the next
        // call turns it on again. It also sets Form.DefaultButton to btnFindLines.UniqueID with
        // the master's UniqueID and one separator removed. For example, "M$content$btnFindLines"
        // under master "M" becomes "content$btnFindLines".
        ResetUIForAddNewButton();

        //Enable Update Button
        EnableBtn(ref btnUpdate, true, "Images/Save.gif", stringconstants.IMAGE_BTN_UPDATE, new System.EventHandler(btnUpdate_Click));
    }

    //Do what the EnableDisableControls(btnUpdate,SetMode("UPDATE",true)) does
    protected void ResetUIForUpdateButton()
    {
        EnableBtns(false, false); //disable semilar, delete, lookup, selectall, clearall.

        //show the footer
        ShowRequiredFldFooter(true);
    }

    //Set the mode to enable or disable a buncn of buttons, like select all.
    protected void EnableBtns(Boolean Enable, Boolean SkipAddNew)
    {
        EnableBtns(Enable, SkipAddNew, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOVER, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOUT);
    }
    protected void EnableBtns(Boolean Enable, Boolean SkipAddNew, string OnMouseOver, string OnMouseOut)
    {
        // When SkipAddNew is true, Add New is left untouched and keeps its current state.
        if (!SkipAddNew)
        {
            EnableBtn(ref btnAddNew, Enable, "Images/AddNew.gif", stringconstants.BTN_ADD_NEW, OnMouseOver, OnMouseOut, new System.EventHandler(btnAddNew_Click));
        }

        EnableBtn(ref btnSelAll, Enable, "Images/SelAll.gif", stringconstants.BTN_SEL_ALL, OnMouseOver, OnMouseOut, new System.EventHandler(btnSelAll_Click));
        EnableBtn(ref btnClrAll, Enable, "Images/ClearAll.gif", stringconstants.BTN_CLR_ALL, OnMouseOver, OnMouseOut, new System.EventHandler(btnClrAll_Click));
        EnableBtn(ref btnDelSel, Enable, "Images/DelSel.gif", stringconstants.BTN_DEL_SEL, OnMouseOver, OnMouseOut, new System.EventHandler(btnDelSel_Click));

    }

    // The following are all the event handlers for each of the buttons on
    // this page. Event handlers for Go, Back and other common buttons
    // are defined in the base class.
    protected void btnGo_Click(Object sender, EventArgs e)
    {
        // Response.Redirect ends the request with ThreadAbortException. The empty catch keeps it
        // from being handled as a page error.
        try
        {
            //Refresh the page
            Response.Redirect("acdevices.aspx");
        }
        catch (System.Threading.ThreadAbortException)
        { }
    }

    protected void btnAddNew_Click(Object sender, EventArgs e)
    {
        EnableDisableControls(sender);
        // Resetting to "-1" makes the next Find and Update treat the device as new rather than as
        // an edit of the last clicked row.
        selectedIndex.Value = "-1";
    }

    protected void btnFindLines_Click(Object sender, EventArgs e)
    {
        try
        {
            // The button's layout is applied first. LoadACDevLines then reapplies its rules in its
            // finally block, and that later call wins.
            EnableDisableControls(sender);
            LoadACDevLines(true, true);
        }
        catch (System.Threading.ThreadAbortException)
        { }
    }

    protected void btnUpdate_Click(Object sender, EventArgs e)
    {
        try
        {
            // SaveACDev's finally applies the "SaveACDev" rules after this call, so those take
            // precedence.
            EnableDisableControls(sender);
            SaveACDev(true);
        }
        catch (System.Threading.ThreadAbortException)
        { }
    }

    protected void btnSelAll_Click(Object sender, EventArgs e)
    {
        // Only the chkDelete boxes change; nothing is sent to the server.
        EnableDisableControls(sender);
        SelectAllDevs(true, true);
    }

    protected void btnClrAll_Click(Object sender, EventArgs e)
    {
        EnableDisableControls(sender);
        SelectAllDevs(false, true);
    }

    protected void btnDelSel_Click(Object sender, EventArgs e)
    {
        try
        {
            EnableDisableControls(sender);
            DeleteSelectedDevs(true);
        }
        catch (System.Threading.ThreadAbortException)
        { }
    }

    protected void selectedIndex_ValueChanged(Object sender, EventArgs e)
    {
        try
        {
            // ResetUIForHiddenField disables Update and Go before EditSelectedDev enables them
            // again for a selection that has loaded.
            EnableDisableControls(sender);
            EditSelectedDev(true);
        }
        catch (System.Threading.ThreadAbortException)
        { }
    }

    //Description:
    //Loads the system devices, then loads the lines of the AC devices among them
    // and fills gridCurrentDevices.
    // 
    //Return: BRADATOR.ReturnCodes
    //      ReturnCodes.NoErrors - Success
    //      Else - Error - see GetCommonErrorString for known errors
    //
    protected ReturnCodes LoadACDevsAndLines(bool addColumns, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        ConfigurationRequestClass ACDevicesConfig = null;
        AXLDeviceLinesPropsRequestClass ACDevicesLineProps = null;
        PopulateDeviceGrid ACDeviceGridSrc = null;

        // The outer finally always calls EnableDisableControls("LoadACDevsAndLines"), even after a
        // lock failure. The list buttons therefore follow the rows actually in gridCurrentDevices.
        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevsAndLines",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {//***** BEGIN LOCK REGION *****

                iStepNo = 120;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevsAndLines",
                    "Loading. addColumns: " + addColumns + ", Lock: " + Lock);

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 130;
                    // The session entry and the grid are emptied before loading, so a failed load
                    // never leaves the previous list behind. The source is stored again only after
                    // RefreshGrid succeeds.
                    Session["CurrentDevicesGridSrc"] = null;
                    // Clear out grid
                    base.ClearGrid(ref gridCurrentDevices);

                    ACDevicesLineProps = new BRADATOR.AXLDeviceLinesPropsRequestClass();
                    // ACDevicesConfig = direct parent Items collection
                    ACDevicesConfig = new ConfigurationRequestClass();
                    // ICDDeviceType.UnknownDevice is also the DeviceType SaveACDev writes on the
                    // AC devices it adds.
                    ACDeviceGridSrc = new PopulateDeviceGrid(ref m_BRADATORRequestMgr, ICDDeviceType.UnknownDevice, true);

                    iStepNo = 140;
                    // The nested calls pass false for Lock because they run inside this method's
                    // lock region.
                    Result = base.LoadSystemDevices(ref ACDevicesConfig, false);
                    if (Result != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return ERR_PAGE_FAILURE;
                    }

                    iStepNo = 150;
                    Result = LoadACDevicesLines(ref ACDevicesConfig, ref ACDevicesLineProps, false);
                    // LoadACDevicesLines already turns an ErrNoData answer from the server into
                    // NoErrors, so an ErrNoData arriving here can only come from its GetLeafIndex
                    // step. When this branch is taken, the grid stays cleared and no grid source
                    // is stored in the session.
                    if (Result == ReturnCodes.ErrNoData)
                    {
                        Result = ReturnCodes.NoErrors;
                        // nothing was found, so just return to the calling module.
                        return Result;
                    }
                    else if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return ERR_PAGE_FAILURE;
                    }

                    iStepNo = 160;
                    Result = ACDeviceGridSrc.RefreshGrid(ref this.gridCurrentDevices, ACDevicesLineProps, addColumns);
                    if (Result != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return ERR_PAGE_FAILURE;
                    }

                    // Store device grid source in session for navigation
                    Session.Add("CurrentDevicesGridSrc", ACDeviceGridSrc);
                    iStepNo = 170;
                }
                else
                {//not logged in
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevsAndLines",
                        "Not logged in. RetCode: " + Result + ", addColumns: " + addColumns + ", Lock: " + Lock);
                }

                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevsAndLines",
                    "Completed. RetCode: " + Result + ", addColumns: " + addColumns + ", Lock: " + Lock);
            }//***** END LOCK REGION *****
            finally
            {
                // UnlockWriteNHeartbeat only runs when LockWrite succeeded, because the
                // lock-failure return happens before this try starts. Every method below follows
                // the same pattern.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10400, iStepNo, m_ModuleID, ObjName,
                "acdevices.LoadACDevsAndLines", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        finally
        {
            //Clear ACConfigReq and ACDevicesLineProps
            EnableDisableControls("LoadACDevsAndLines");

            ACDevicesConfig = null;
            ACDevicesLineProps = null;

            // If there was a problem, cleanup device grid source in the session object
            // In case of error, populating the ACDeviceGrid is not a good idea.
            if (Result != ReturnCodes.NoErrors && ACDeviceGridSrc != null)
            {
                ACDeviceGridSrc.Clear();
                ACDeviceGridSrc = null;
            }
        }
        return Result;
    }

    //Description:
    //Loads the lines with the directory number entered in device_dn_txt
    // and fills the gridDeviceLines.
    // 
    //Return: BRADATOR.ReturnCodes
    //      ReturnCodes.NoErrors - Success
    //      Else - Error - see GetCommonErrorString for known errors
    //
    protected ReturnCodes LoadACDevLines(bool addColumns, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        AXLDeviceLinesPropsRequestClass ACDevsLinesReq = null;
        PopulateDeviceLinesGrid ACDevsLinesGridSrc = null;

        IAXLDeviceLinesProps SelACDevObj = null;
        IAXLDeviceLinesProps ACDevObj = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 120;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevLines",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {//***** BEGIN LOCK REGION *****

                iStepNo = 140;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevLines",
                    "Loading. Lock: " + Lock);

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 160;
                    Session["DeviceLinesGridSrc"] = null;
                    // Clear out grid
                    base.ClearGrid(ref gridDeviceLines);

                    // Once the grid holds more than one column, its columns are treated as already
                    // added and are not added again.
                    if (addColumns && gridDeviceLines.Columns.Count > 1)
                        addColumns = false;

                    iStepNo = 180;
                    // ErrNothingSelected is a valid outcome here. It means a new device is being
                    // added rather than an existing one edited.
                    Result = GetSelectedDev(out SelACDevObj, false);
                    switch (Result)
                    {
                        case ReturnCodes.NoErrors:
                        case ReturnCodes.ErrNothingSelected:
                            {
                                iStepNo = 200;
                                // This is the duplicate check against the loaded AC devices. Any
                                // result other than NoErrors skips the check and the lookup goes
                                // on. That includes ERR_NO_GRID_SOURCE when no devices are loaded.
                                Result = GetExistingDev(device_dn_txt.Text, out ACDevObj, false);
                                if (Result == ReturnCodes.NoErrors)
                                {
                                    // A DN that is already listed is refused unless it is the DN
                                    // of the device being edited. The comparison ignores case.
                                    if (SelACDevObj != null)
                                    {
                                        if (string.Compare(SelACDevObj.DirectoryNumber, ACDevObj.DirectoryNumber, true) != 0)
                                        {
                                            SetStatusTxt(stringconstants.VALIDATION_DEVICE_ALREADY_ADDED);
                                            return ERR_PAGE_FAILURE;
                                        }
                                    }
                                    else
                                    {
                                        SetStatusTxt(stringconstants.VALIDATION_DEVICE_ALREADY_ADDED);
                                        return ERR_PAGE_FAILURE;
                                    }
                                }

                                iStepNo = 220;
                                ACDevsLinesGridSrc = new PopulateDeviceLinesGrid(ref m_BRADATORRequestMgr, true);
                                ACDevsLinesReq = new AXLDeviceLinesPropsRequestClass();

                                iStepNo = 260;
                                ACDevsLinesReq.RequestSubType = RequestSubTypes.ReqSTypeAXLDeviceLinesByDN;
                                ACDevsLinesReq.Clear();

                                iStepNo = 280;
                                // One request item is created and made current so the DN can be
                                // written to RequestItem below.
                                ACDevsLinesReq.AddInfoItems(1);
                                ACDevsLinesReq.First();

                                iStepNo = 300;
                                ((IAXLDeviceLinesProps)ACDevsLinesReq.RequestItem).DirectoryNumber = device_dn_txt.Text;

                                iStepNo = 320;
                                Result = m_BRADATORRequestMgr.ExecuteRequest(ACDevsLinesReq);
                                if (Result != ReturnCodes.NoErrors)
                                {
                                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevLines",
                                        "Failed to load lines. RetCode: " + Result + ", LastError: " + ACDevsLinesReq.LastError
                                        + ", DN: " + device_dn_txt.Text);
                                    SetStatusTxtCommonMgrErrors();
                                    return ERR_PAGE_FAILURE;
                                }

                                iStepNo = 340;
                                // This test uses a case-sensitive ==, while the duplicate check
                                // above ignores case. A DN typed in a different case therefore
                                // loads the lines without preselecting a row.
                                if (SelACDevObj != null
                                    && device_dn_txt.Text == SelACDevObj.DirectoryNumber)
                                {//filter out the current selected row.
                                    iStepNo = 360;
                                    Result = ACDevsLinesReq.Reset();
                                    while (ACDevsLinesReq.Next() == ReturnCodes.NoErrors)
                                    {
                                        iStepNo = 380;
                                        // A line matches the edited device only if DN, DeviceID
                                        // and PartitionID all match, ignoring case. The first
                                        // match becomes the grid source's selected index.
                                        if (string.Compare(((IAXLDeviceLinesProps)ACDevsLinesReq.RequestItem).DirectoryNumber, SelACDevObj.DirectoryNumber, true) == 0
                                            && string.Compare(((IAXLDeviceLinesProps)ACDevsLinesReq.RequestItem).DeviceID, SelACDevObj.DeviceID, true) == 0
                                            && string.Compare(((IAXLDeviceLinesProps)ACDevsLinesReq.RequestItem).PartitionID, SelACDevObj.PartitionID, true) == 0)
                                        {
                                            iStepNo = 400;
                                            ACDevsLinesGridSrc.SelectedIndex = ACDevsLinesReq.CurrentIndex;
                                            break;
                                        }
                                    }
                                }

                                iStepNo = 420;
                                // RefreshGrid runs after the selection is set, so the grid is
                                // built with that row selected.
                                Result = ACDevsLinesGridSrc.RefreshGrid(ref this.gridDeviceLines, ACDevsLinesReq, addColumns);
                                if (Result != ReturnCodes.NoErrors)
                                {
                                    SetStatusTxtCommonMgrErrors();
                                    return ERR_PAGE_FAILURE;
                                }
                                // Store device lines grid source in session for navigation
                                Session.Add("DeviceLinesGridSrc", ACDevsLinesGridSrc);

                                iStepNo = 460;
                            }//end of case
                            break;

                        default:
                            SetStatusTxtCommonError(Result, -1, string.Empty);
                            return ERR_PAGE_FAILURE;
                    }
                }
                else
                {
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevLines",
                        "Not logged in. RetCode: " + Result + ", Lock: " + Lock);
                }
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevLines",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);
                iStepNo = 480;
            }//***** END LOCK REGION *****
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

            iStepNo = 500;
        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10450, iStepNo, m_ModuleID, ObjName,
                "acdevices.LoadACDevLines", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        finally
        {
            // This always runs, so the lines UI and the Update button follow the outcome of this
            // load, including failures.
            EnableDisableControls("LoadACDevLines");

            ACDevsLinesReq = null;

            // If there was a problem, cleanup device lines grid source in the session object
            // In case of error, populating the ACDevsLineGrid is not a good idea.
            if (Result != ReturnCodes.NoErrors && ACDevsLinesGridSrc != null)
            {//In case of error, populateting the grid is not a good idea
                ACDevsLinesGridSrc.Clear();
                ACDevsLinesGridSrc = null;
            }
        }
        return Result;
    }

    // - Update
    protected BRADATOR.ReturnCodes SaveACDev(bool Lock)
    {
        // Adds the line chosen in gridDeviceLines as an AC device, or replaces the selected device
        // when one is being edited.
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        int iCount = 0;

        PopulateDeviceLinesGrid ACDeviceLineGridSrc = null;
        AXLDeviceLinesPropsRequestClass ACDevsLinesReq = null;

        object ACDevLineObj = null;
        IAXLDeviceLinesProps ACDevsLinesItem = null;
        IBaseAutoObject AutoActInfoObj = null;

        GridViewRow Row = null;
        HtmlInputRadioButton DisabledRadioButton = null;

        IAXLDeviceLinesProps SelACDevObj = null;

        ConfigurationRequestClass DefsConfig = null;
        DefaultDetailsResponse DefaultsResp = null;
        BRADATOR.IEnumerator En = null;
        DefaultDetailsClass Defaults = null;

        HuntDeviceDetailsRequestClass DevAddReq = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {//***** BEGIN LOCK REGION *****

                iStepNo = 120;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                    "Loading. Lock: " + Lock);

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 130;
                    //Check if ACDevLines_Grid is session
                    if (Session["DeviceLinesGridSrc"] == null)
                    {
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                            "Invalid page state. DeviceLinesGridSrc is null. gridDeviceLines.Rows.Count: " + gridDeviceLines.Rows.Count
                            + ", Device DN: " + device_dn_txt.Text + ", Lock: " + Lock);
                        // Response.Redirect ends the request by raising ThreadAbortException,
                        // which the empty catch below absorbs, so the return after it is not
                        // normally reached. The same holds for every redirect in this class.
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 140;
                    ACDeviceLineGridSrc = (PopulateDeviceLinesGrid)Session["DeviceLinesGridSrc"];
                    // Row i of gridDeviceLines maps to item i of this request. That mapping only
                    // holds while GridDataCount equals Rows.Count, which is checked next.
                    ACDevsLinesReq = (AXLDeviceLinesPropsRequestClass)ACDeviceLineGridSrc.GridData;

                    //Check if gridDeviceLines is synchronized with ACDevLinesGridSrc
                    if (ACDeviceLineGridSrc.GridDataCount != this.gridDeviceLines.Rows.Count)
                    {//Invalid state, throw ueser back to the main page.
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                            "Invalid page state. gridDeviceLines.Rows.Count: " + this.gridDeviceLines.Rows.Count
                            + ", ACDeviceGridSrc.GridDataCount: " + ACDeviceLineGridSrc.GridDataCount + ", Device DN: " + device_dn_txt.Text
                            + ", Lock: " + Lock);
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 150;
                    if (gridDeviceLines.Rows.Count > 0)
                    {//check whether any radio button is selected
                        iStepNo = 160;
                        iCount = 0;
                        // iCount stops at the first row whose radio button is checked, so one
                        // update saves a single line.
                        while (iCount < gridDeviceLines.Rows.Count)
                        {
                            iStepNo = 170;
                            Row = gridDeviceLines.Rows[iCount];
                            // "radio_select_line" must match the ID of the radio button in the
                            // lines grid template.
                            DisabledRadioButton = (HtmlInputRadioButton)Row.FindControl("radio_select_line");
                            if (DisabledRadioButton.Checked == true)
                                break;
                            iCount = iCount + 1;
                        }
                    }
                    else
                    {//Inalid state, throw ueser back to the main page.
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                            "Invalid page state. gridDeviceLines.Rows.Count: " + gridDeviceLines.Rows.Count
                            + ", Device DN: " + device_dn_txt.Text + ", Lock: " + Lock);
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 180;
                    // The row index found above is used directly as the item index in
                    // ACDevsLinesReq.
                    Result = ACDevsLinesReq.GetItem(iCount, out ACDevLineObj);
                    ACDevsLinesItem = (IAXLDeviceLinesProps)ACDevLineObj;
                    // ACDevsLinesItem and AutoActInfoObj are the same object seen through two
                    // interfaces. Its NativeObject is what ProcessNewInfo takes in below.
                    AutoActInfoObj = (IBaseAutoObject)ACDevLineObj;

                    iStepNo = 190;
                    // DevAddReq serves first as the sync request for a replaced device, then as
                    // the add request.
                    DevAddReq = new HuntDeviceDetailsRequestClass();
                    DefsConfig = new ConfigurationRequestClass();

                    //Validate the device:
                    // 1. Device is not in use by any System devices
                    // 2. Device is not on the same line as any System device
                    iStepNo = 200;
                    // ValidateACDev must run before the DeviceUniqueRef comparisons below, because
                    // it copies the unique reference of a saved AC device with the same DN onto
                    // ACDevsLinesItem. A line whose DN is used by a system device is refused here,
                    // before anything is sent.
                    Result = ValidateACDev(ACDevsLinesItem, false);
                    if (Result != ReturnCodes.NoErrors)
                    {//Failed to validate line hunt, we are not adding the line DN to ACSG.
                        if (Result == ReturnCodes.ErrInvalidLineHunt)
                        {
                            base.AppendErrorText(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE
                                + " " + stringconstants.LBL_DVCNAME + ". " + stringconstants.VALIDATION_SAME_AS_SYS_DEVICE, true, true);
                            // This message is appended directly. Any other validation failure goes
                            // through SetStatusTxtCommonMgrErrors instead.
                            m_BRADATORRequestMgr.LastError = ERR_PAGE_FAILURE;
                        }
                        else
                        {
                            SetStatusTxtCommonMgrErrors();
                        }
                        return ERR_PAGE_FAILURE;
                    }

                    iStepNo = 210;
                    Result = GetSelectedDev(out SelACDevObj, false);
                    switch (Result)
                    {
                        case ReturnCodes.NoErrors:
                        case ReturnCodes.ErrNothingSelected:
                            iStepNo = 220;
                            if (SelACDevObj != null)
                            {
                                iStepNo = 240;
                                // Three cases follow when a device is being edited. If both
                                // references match, the line is the edited device itself and the
                                // flow goes on to the add below. If the line has no reference, the
                                // selected device is sent through the sync request first and the
                                // line is then added in its place. If the line has a different
                                // reference, its DN already belongs to another saved AC device.
                                if (string.Compare(SelACDevObj.DeviceUniqueRef, ACDevsLinesItem.DeviceUniqueRef) != 0)
                                {
                                    iStepNo = 260;
                                    if (string.IsNullOrEmpty(ACDevsLinesItem.DeviceUniqueRef))
                                    {
                                        iStepNo = 280;
                                        // This is the same request subtype DeleteSelectedDevs uses
                                        // to remove checked devices. Here it carries only the
                                        // unique reference of the device being replaced.
                                        DevAddReq.RequestSubType = RequestSubTypes.ReqSTypeHuntDeviceSync;
                                        ((IHuntDeviceDetails)DevAddReq.RequestItem).DeviceUniqueRef = SelACDevObj.DeviceUniqueRef;

                                        // If this request fails, the method stops before the add,
                                        // so the selected device is not replaced.
                                        Result = m_BRADATORRequestMgr.ExecuteRequest(DevAddReq);
                                        if (Result != ReturnCodes.NoErrors)
                                        {
                                            SetStatusTxtCommonMgrErrors(); // Set Device Name error, else fallback on the common manager error.
                                            return ERR_PAGE_FAILURE;
                                        }
                                    }
                                    else
                                    {
                                        iStepNo = 300;
                                        SetStatusTxt(stringconstants.VALIDATION_DEVICE_ALREADY_ADDED);
                                        return ERR_PAGE_FAILURE;
                                    }
                                }
                            }
                            else
                            {
                                // With nothing selected, a line that already carries a unique
                                // reference is a saved AC device, so adding it again is refused.
                                if (!string.IsNullOrEmpty(ACDevsLinesItem.DeviceUniqueRef))
                                {//Egde condition: the saved doesn't exist as a HuntDevice object and we are adding a new Hunt device
                                    iStepNo = 320;
                                    SetStatusTxt(stringconstants.VALIDATION_DEVICE_ALREADY_ADDED);
                                    return ERR_PAGE_FAILURE;
                                }
                            }

                            iStepNo = 340;
                            DevAddReq.RequestSubType = RequestSubTypes.ReqSTypeHuntDeviceAdd;
                            // DevAddReq may already have run the sync request above. Clearing and
                            // rewinding it here means the add request starts empty before
                            // ProcessNewInfo adds the line.
                            DevAddReq.Clear();
                            DevAddReq.Reset();
                            DevAddReq.UpdateCurrent = false;

                            iStepNo = 360;
                            Result = DevAddReq.ProcessNewInfo(AutoActInfoObj.NativeObject, DataSourceTypes.AXLDevLinesPropNativeDataItem);
                            if (Result != ReturnCodes.NoErrors)
                            {
                                SetStatusTxtCommonMgrErrors();
                                return ERR_PAGE_FAILURE;
                            }

                            //Load the default details
                            iStepNo = 380;
                            // Only one default record is read, and only its ResourceGroupUnique is
                            // copied onto the new device.
                            DefsConfig.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                            ((IConfiguration)DefsConfig.RequestItem).CfgType = ICDConfigurationType.DefaultDetailsConfiguration;
                            ((IConfiguration)DefsConfig.RequestItem).MaxRecords = 1;

                            iStepNo = 400;
                            Result = m_BRADATORRequestMgr.ExecuteRequest(DefsConfig);
                            if (Result != ReturnCodes.NoErrors)
                            {//failed to fetch defaults
                                SetStatusTxtCommonMgrErrors();
                                return ERR_PAGE_FAILURE;
                            }

                            iStepNo = 420;
                            DefaultsResp = (DefaultDetailsResponse)DefsConfig.Response;
                            En = (BRADATOR.IEnumerator)DefaultsResp;
                            // The response enumerator must be on its first item before
                            // ResponseItem is read.
                            En.First();
                            iStepNo = 440;
                            Defaults = (DefaultDetailsClass)((IDefaultDetailsResponse)DefaultsResp).ResponseItem;
                            // DevAddReq is moved to its first item so that the fields below land
                            // on the item ProcessNewInfo added.
                            DevAddReq.First();
                            ((IHuntDeviceDetails)DevAddReq.RequestItem).ResourceGroupUnique = Defaults.ResourceGroupUnique;
                            ((IHuntDeviceDetails)DevAddReq.RequestItem).DeviceType = ICDDeviceType.UnknownDevice;

                            iStepNo = 460;
                            // A line without a partition is given this fixed partition name before
                            // the add.
                            if (string.IsNullOrEmpty(((IHuntDeviceDetails)DevAddReq.RequestItem).PartitionID))
                            {
                                ((IHuntDeviceDetails)DevAddReq.RequestItem).PartitionID = "CUCM <None> partition";
                            }

                            iStepNo = 480;
                            Result = m_BRADATORRequestMgr.ExecuteRequest(DevAddReq);
                            if (Result != ReturnCodes.NoErrors)
                            {
                                // The server's line-in-use failure (WinSystemError with
                                // ERR_CODE_LINE_IN_USE) is remapped to ErrDeviceInUse.
                                // SetStatusTxtCommonMgrErrors then reaches GetCommonErrorString,
                                // which shows VALIDATION_DEVICE_IN_USE with details hidden.
                                // ErrorCode is overwritten as well, so the server code no longer
                                // travels with the error.
                                if (Result == ReturnCodes.WinSystemError && m_BRADATORRequestMgr.ErrorCode == ERR_CODE_LINE_IN_USE)
                                {
                                    m_BRADATORRequestMgr.LastError = ReturnCodes.ErrDeviceInUse;
                                    m_BRADATORRequestMgr.ErrorCode = (int)ReturnCodes.WinSystemError;
                                }
                                SetStatusTxtCommonMgrErrors(); // Set Device Name error, else fallback on the common manager error.
                                return ERR_PAGE_FAILURE;
                            }

                            iStepNo = 500;
                            // Reloading replaces Session["CurrentDevicesGridSrc"] with the new
                            // device list. AdjustSelectedIndex below reads that entry, so the
                            // reload must come first. Both flags are false: the call runs inside
                            // this method's lock region, and only the first load in InitializePage
                            // passes true for addColumns.
                            Result = LoadACDevsAndLines(false, false);
                            if (Result != ReturnCodes.NoErrors)
                            {//if the saved fails to reload, all revert back to original state.
                                SetStatusTxtCommonMgrErrors();
                                return ERR_PAGE_FAILURE;
                            }

                            //If save device returns success then adjust the selectedIndex.
                            iStepNo = 520;
                            // The request is rewound to its first item before DeviceIdentifier is
                            // read from it.
                            DevAddReq.First();
                            if (SelACDevObj != null)
                            {//we are modifying
                                iStepNo = 540;
                                // The DeviceIdentifier of the added device is looked up as a
                                // directory number, the same pairing MarkFailedDevices uses. Only
                                // an edit repositions the selection; a new device leaves
                                // selectedIndex at "-1".
                                Result = AdjustSelectedIndex(((IHuntDeviceDetails)DevAddReq.RequestItem).DeviceIdentifier, false);
                                if (Result != ReturnCodes.NoErrors)
                                {
                                    SetStatusTxtCommonError(Result, -1, string.Empty);
                                    return ERR_PAGE_FAILURE;
                                }
                            }

                            iStepNo = 560;
                            // The success text is set only after the reload and, for an edit, the
                            // reselection have both succeeded.
                            SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                            break;
                        default:
                            SetStatusTxtCommonError(Result, -1, string.Empty);
                            return ERR_PAGE_FAILURE;
                    }//end of switch
                }
                else
                {//not logged in
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                        "Not logged in. RetCode: " + Result + ", Lock: " + Lock);
                }
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.SaveACDev",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);


                iStepNo = 580;
            }//***** END LOCK REGION *****
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10500, iStepNo, m_ModuleID, ObjName,
                "acdevices.SaveACDev", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        finally
        {
            EnableDisableControls("SaveACDev");
        }

        return Result;
    }

    // - Select/Clear
    protected BRADATOR.ReturnCodes SelectAllDevs(bool Select, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        int iCount = 0;

        GridViewRow Row = null;
        CheckBox CheckBoxDelete = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.SelectAllDevs",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                iCount = 0;
                // This works on the server-side CheckBox state of the posted-back rows. No login
                // check is made.
                while (iCount < this.gridCurrentDevices.Rows.Count)
                {
                    iStepNo = 130;
                    Row = gridCurrentDevices.Rows[iCount];
                    CheckBoxDelete = (CheckBox)Row.FindControl("chkDelete");

                    iStepNo = 140;
                    CheckBoxDelete.Checked = Select;
                    iCount = iCount + 1;
                }
                Result = ReturnCodes.NoErrors;

                iStepNo = 150;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10550, iStepNo, m_ModuleID, ObjName,
                "acdevices.SelectAllDevs", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }

        return Result;
    }

    // - Delete
    protected BRADATOR.ReturnCodes DeleteSelectedDevs(bool Lock)
    {
        // Deletes the devices whose chkDelete box is checked, reloads the list and re-checks the
        // devices that are still present.
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        int iCount = 0;

        GridViewRow Row = null;
        CheckBox CheckBoxDelete = null;

        PopulateDeviceGrid ACDeviceGridSrc = null;
        AXLDeviceLinesPropsRequestClass ACReq = null;

        object ACObj = null;
        IBaseAutoObject SysDevInfoObj = null;

        HuntDeviceDetailsRequestClass HuntDeviceReq = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                    "Loading. Lock: " + Lock);

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 130;
                    //Check if ACDevicesGrid is session
                    if (Session["CurrentDevicesGridSrc"] == null)
                    {
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                            "Invalid page state. CurrentDevicesGridSrc is null. gridCurrentDevices.Rows.Count: " + gridCurrentDevices.Rows.Count
                            + ", Lock: " + Lock);
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 140;
                    ACDeviceGridSrc = (PopulateDeviceGrid)Session["CurrentDevicesGridSrc"];

                    iStepNo = 150;
                    // Row i of gridCurrentDevices maps to item i of ACReq. This only holds while
                    // the counts match, which is checked next.
                    ACReq = (AXLDeviceLinesPropsRequestClass)ACDeviceGridSrc.GridData;

                    //Check if gridDevices is synchronized with devInfoGridSrc
                    if (ACDeviceGridSrc.GridDataCount != this.gridCurrentDevices.Rows.Count)
                    {//Invalid state, throw ueser back to the main page.
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                            "Invalid page state. gridCurrentDevices.Rows.Count: " + this.gridCurrentDevices.Rows.Count
                            + ", ACDevicesGridSrc.GridDataCount: " + ACDeviceGridSrc.GridDataCount
                            + ", Lock: " + Lock);
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 160;
                    if (this.gridCurrentDevices.Rows.Count > 0)
                    {
                        iStepNo = 170;
                        HuntDeviceReq = new HuntDeviceDetailsRequestClass();
                        // The delete request uses the sync subtype, filled with the items of the
                        // checked rows.
                        HuntDeviceReq.RequestSubType = RequestSubTypes.ReqSTypeHuntDeviceSync;

                        //Clear the current request
                        iStepNo = 180;
                        // The request is cleared and rewound so that only the devices checked in
                        // this postback are sent.
                        HuntDeviceReq.Clear();
                        HuntDeviceReq.Reset();
                        HuntDeviceReq.UpdateCurrent = false;

                        //Check which checkboxes are checked, and 
                        //Add the info object of corresponding items in to the request to delete the selected devices.
                        iStepNo = 190;
                        iCount = 0;
                        while (iCount < this.gridCurrentDevices.Rows.Count)
                        {
                            iStepNo = 200;
                            ACObj = null;

                            iStepNo = 210;
                            Row = gridCurrentDevices.Rows[iCount];
                            CheckBoxDelete = (CheckBox)Row.FindControl("chkDelete");

                            iStepNo = 220;
                            // Each checked row adds its item. An error on any item stops the whole
                            // delete before anything is sent.
                            if (CheckBoxDelete.Checked == true)
                            {
                                iStepNo = 230;
                                Result = ACReq.GetItem(iCount, out ACObj);
                                if (Result != ReturnCodes.NoErrors)
                                {
                                    SetStatusTxtCommonMgrErrors();
                                    return ERR_PAGE_FAILURE;
                                }

                                iStepNo = 240;
                                SysDevInfoObj = (IBaseAutoObject)ACObj;

                                //Process New Info
                                iStepNo = 250;
                                Result = HuntDeviceReq.ProcessNewInfo(SysDevInfoObj.NativeObject, DataSourceTypes.AXLDevLinesPropNativeDataItem);
                                if (Result != ReturnCodes.NoErrors)
                                {
                                    SetStatusTxtCommonMgrErrors();
                                    return ERR_PAGE_FAILURE;
                                }
                            }
                            iCount = iCount + 1;
                        }

                        //Apply the request to indicate we want to delete those devices
                        iStepNo = 260;
                        // With no box checked, nothing is sent and the user is asked to select a
                        // device.
                        if (HuntDeviceReq.Count > 0)
                        {
                            iStepNo = 270;
                            // ProcessNextOnErr keeps one failed delete from stopping the rest. The
                            // WinSystemError with ERR_CODE_LINE_IN_USE pair is the failure this
                            // request tolerates, the same one SaveACDev turns into ErrDeviceInUse.
                            HuntDeviceReq.ProcessNextOnErr = true;
                            HuntDeviceReq.LastErrorAllowed = ReturnCodes.WinSystemError;
                            HuntDeviceReq.ErrorCodeAllowed = ERR_CODE_LINE_IN_USE;

                            Result = m_BRADATORRequestMgr.ExecuteRequest(HuntDeviceReq);
                            if (Result != ReturnCodes.NoErrors)
                            {
                                // Don't exit. If one of many delete requests fail then process them instead of exiting
                                SetStatusTxtCommonMgrErrors();
                            }

                            iStepNo = 273;
                            Session["CurrentDevicesGridSrc"] = null; //empty the selected data. Otherwise, the updated data can't be reflected in LoadACDevsAndLines
                            base.ClearGrid(ref gridCurrentDevices); // Make sure that even in case of error, the grid is cleared.
                            // The list is reloaded whatever ExecuteRequest returned, so the grid
                            // shows what is left on the server. Lock is false because this runs
                            // inside the lock region.
                            Result = LoadACDevsAndLines(false, false);// Load the device information
                            // The grid was just rebuilt, so the header and footer classes are
                            // applied to it again.
                            PopulateDeviceGrid.UpdateCustomControls(ref gridCurrentDevices);

                            if (Result == ReturnCodes.NoErrors)
                            {
                                iStepNo = 276;
                                // MarkFailedDevices re-checks the delete box of every device that
                                // was sent for deletion but is still listed. It returns NoErrors
                                // only when at least one such row was found, which is why NoErrors
                                // leads to ERR_PAGE_FAILURE below.
                                Result = MarkFailedDevices(HuntDeviceReq, false); // Mark the devices that could not be deleted
                            }                  

                            LogEvent(LogLevels.WarningsLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                                "Selected devices deleted. Re-loading devices. Deleted Count: " +
                                HuntDeviceReq.Count + ", gridCurrentDevices.Rows.Count: " + gridCurrentDevices.Rows.Count +
                                ", Lock: " + Lock + ", RetCode: " + Result);

                            // Some devices could not be deleted; they are marked in the grid.
                            if (Result == ReturnCodes.NoErrors)
                                return ERR_PAGE_FAILURE;
                        }
                        else
                        {
                            SetStatusTxt(stringconstants.VALIDATION_NO_DEVICE_SELECTED);
                            return ERR_PAGE_FAILURE;
                        }
                    }
                    else
                    {
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                            "Invalid page state. gridCurrentDevices.Rows.Count: " + gridCurrentDevices.Rows.Count
                            + ", ACDevicesGridSrc.GridDataCount: " + ACDeviceGridSrc.GridDataCount
                            + ", Lock: " + Lock);
                        // An empty device grid also counts as an invalid page state and sends the
                        // user back to the page.
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    // Reached when no deleted device is still listed, or when the reload or the
                    // marking did not return NoErrors.
                    SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                }
                else
                {
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                        "Not logged in. RetCode: " + Result + ", Lock: " + Lock);
                }
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.DeleteSelectedDevs",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);
                iStepNo = 280;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10600, iStepNo, m_ModuleID, ObjName,
                "acdevices.DeleteSelectedDevs", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;
            HandlePageException(ex, false);
        }

        return Result;
    }

    // Edit the device selected in the grid
    protected ReturnCodes EditSelectedDev(bool Lock)
    {
        // Copies the clicked device's DN into device_dn_txt and loads that DN's lines for editing.
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;
        IAXLDeviceLinesProps SelACDevObj = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.EditSelectedDev",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                // Any result other than NoErrors stops here, including ErrNothingSelected when
                // selectedIndex is "-1".
                Result = GetSelectedDev(out SelACDevObj, false);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonError(Result, -1, string.Empty);
                    return ERR_PAGE_FAILURE;
                }

                // The DN goes into the text box because LoadACDevLines looks lines up by
                // device_dn_txt.Text.
                device_dn_txt.Text = SelACDevObj.DirectoryNumber;

                iStepNo = 130;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
                // The follow-up load runs only on success and only after UnlockWriteNHeartbeat.
                // LoadACDevLines takes the lock itself with Lock true, so it does not start while
                // this method still holds it.
                if (Result == ReturnCodes.NoErrors)
                {
                    // "EditSelectedDev" applies the Find layout and enables Go. LoadACDevLines
                    // then applies its own rules on top.
                    EnableDisableControls("EditSelectedDev");
                    LoadACDevLines(true, true);
                }
            }
        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10650, iStepNo, m_ModuleID, ObjName,
                "acdevices.EditSelectedDev", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        return Result;
    }

    //Load the lines of the AC devices found in the system devices configuration
    //Required: ACDevicesConfig contains the loaded system devices.
    protected ReturnCodes LoadACDevicesLines(ref ConfigurationRequestClass ACDevicesConfig, ref AXLDeviceLinesPropsRequestClass ACDevicesLineProps, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        IMultiKeyInfoObject ACDevicesObj = null;
        ITwoKeyCollection ACDevicesCollObj = null;
        IMultiKeyCollection ACDevicesArrayObj = null;

        IMultiKeyCollection ACDevicesLevelObj = null;
        BRADATOR.ICollection ACDevicesList = null;

        object LineDataItem = null;
        IDataItem DataItem = null;

        int iCount;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevicesLines",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {//***** BEGIN LOCK REGION *****

                iStepNo = 120;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevicesLines",
                    "Loading. Lock: " + Lock);


                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 130;
                    // Get init config collection and find the devices' array
                    ACDevicesObj = (IMultiKeyInfoObject)ACDevicesConfig.Response;
                    ACDevicesArrayObj = ACDevicesObj.MultiKeyObj;

                    iStepNo = 140;
                    //the corresponding MultiKey base object
                    ACDevicesCollObj = (ITwoKeyCollection)ACDevicesArrayObj;
                    // Leaf "3" must stay the same key ValidateACDev uses to find saved AC devices.
                    // If GetLeafIndex fails, the request is never executed and its code is
                    // returned unchanged, with no status text set here.
                    Result = ACDevicesCollObj.GetLeafIndex("3", "", ref ACDevicesLevelObj);
                    if (Result == ReturnCodes.NoErrors)
                    {
                        //Get the collection
                        iStepNo = 150;
                        ACDevicesList = (BRADATOR.ICollection)ACDevicesLevelObj;

                        // For each subitem, get its DeviceLines info.
                        iStepNo = 160;
                        // The request is rebuilt from scratch: subtype set, items cleared, cursor
                        // rewound.
                        ACDevicesLineProps.RequestSubType = RequestSubTypes.ReqSTypeAXLDeviceLinesByDevice;
                        ACDevicesLineProps.Clear();
                        ACDevicesLineProps.Reset();
                        // The DirectoryNumber index is created before the request runs.
                        // GetExistingDev looks devices up through this index on later postbacks
                        // and only builds it itself when it is missing.
                        Result = ACDevicesLineProps.AddIndex("DirectoryNumber");

                        iStepNo = 170;
                        // Every device item at that level goes into the one lines request, so all
                        // lines are fetched with a single ExecuteRequest.
                        for (iCount = 0; iCount < ACDevicesList.Count; iCount++)
                        {
                            iStepNo = 180;
                            Result = ACDevicesList.GetItem(iCount, out LineDataItem);

                            iStepNo = 190;
                            DataItem = (IDataItem)LineDataItem;

                            iStepNo = 200;
                            Result = ACDevicesLineProps.ProcessNewInfo(DataItem.APIObject, DataSourceTypes.HuntDeviceDetailsData);
                        }

                        iStepNo = 210;
                        Result = m_BRADATORRequestMgr.ExecuteRequest(ACDevicesLineProps);
                        if (Result != ReturnCodes.NoErrors)
                        {
                            // An empty answer is not an error. The caller goes on to refresh the
                            // grid with no rows.
                            if (Result == ReturnCodes.ErrNoData)
                            {
                                // No lines were found.
                                return ReturnCodes.NoErrors;
                            }

                            LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevicesLines",
                                "Failed to load lines. RetCode: " + Result + ", LastError: " + ACDevicesLineProps.LastError);

                            SetStatusTxtCommonMgrErrors();
                            return ERR_PAGE_FAILURE;
                        }
                        iStepNo = 220;
                    }
                }
                else
                {//not logged in
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevicesLines",
                        "Not logged in. RetCode: " + Result + ", Lock: " + Lock);
                }
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.LoadACDevicesLines",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);
                iStepNo = 230;
            }//***** END LOCK REGION *****
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (Exception ex)
        {
            GlobalLogException(10700, iStepNo, m_ModuleID, ObjName,
                "acdevices.LoadACDevicesLines", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        finally
        {
            ACDevicesObj = null;
            ACDevicesCollObj = null;
            ACDevicesArrayObj = null;
            ACDevicesLevelObj = null;
        }
        return Result;
    }

    //Description: ValidateACDev - Validate that the AC device's directory number doesn't match any system device line.
    //If the directory number matches a saved AC device, the saved device's unique reference is copied to the AC device.
    protected ReturnCodes ValidateACDev(IAXLDeviceLinesProps ACDeviceLineObj, bool Lock)
    {
        //step number cout; it'll use to determine the percentage
        //of code processing so when an exception occurs we can log this
        //and trace the path taken before the failure.
        int iStepNo = 101;

        ReturnCodes Result = ReturnCodes.WinSystemError;
        ConfigurationRequestClass ConfigReq = null;
        IMultiKeyInfoObject SysDevConfigObj = null;
        ITwoKeyCollection SysDevCollObj = null;
        IMultiKeyCollection SysDevLevelObj = null;

        object LineDataItem = null;
        IHuntDeviceDetails SysDevInfoItem = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                    "Loading. Lock: " + Lock);

                iStepNo = 130;
                // Get init config collection and find the SysDevLine array
                // ConfigReq = direct parent Items collection
                ConfigReq = new ConfigurationRequestClass();

                Result = base.LoadSystemDevices(ref ConfigReq, false);
                if (Result != BRADATOR.ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonMgrErrors();
                    return ERR_PAGE_FAILURE;
                }

                iStepNo = 140;
                SysDevConfigObj = (IMultiKeyInfoObject)ConfigReq.Response;
                SysDevLevelObj = SysDevConfigObj.MultiKeyObj;
                iStepNo = 150;
                SysDevCollObj = (ITwoKeyCollection)SysDevLevelObj;

                iStepNo = 160;
                // Each lookup is only reached while LineDataItem is still null, so a miss leaves
                // it null for the next check. A hit under key "4", "1", "5" or "6" rejects the DN
                // with ErrInvalidLineHunt. Only LineDataItem decides; the GetItem code is just
                // logged.
                Result = SysDevCollObj.GetItem("4",
                    ACDeviceLineObj.DirectoryNumber, ref LineDataItem);

                // Skip error checking since Keys are manually specified.
                if (LineDataItem != null)
                {//Device found in system devices, return invalid line hunt error
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                        "Matches a system dev. AC dev: " + ACDeviceLineObj.DirectoryNumber + ", AC dev ID: " + ACDeviceLineObj.DeviceID
                        + ", System dev: " + ((IHuntDeviceDetails)LineDataItem).DeviceIdentifier
                        + ", System dev type: " + ((IHuntDeviceDetails)LineDataItem).DeviceType
                        + ", System dev ID: " + ((IHuntDeviceDetails)LineDataItem).SyncID
                        + ", RetCode: " + Result);
                    return ReturnCodes.ErrInvalidLineHunt;
                }

                iStepNo = 170;
                Result = SysDevCollObj.GetItem("1",
                    ACDeviceLineObj.DirectoryNumber, ref LineDataItem);

                // Skip error checking since Keys are manually specified.
                if (LineDataItem != null)
                {//Device found in system devices, return invalid line hunt error
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                           "Matches a system dev. AC dev: " + ACDeviceLineObj.DirectoryNumber + ", AC dev ID: " + ACDeviceLineObj.DeviceID
                        + ", System dev: " + ((IHuntDeviceDetails)LineDataItem).DeviceIdentifier
                        + ", System dev type: " + ((IHuntDeviceDetails)LineDataItem).DeviceType
                        + ", System dev ID: " + ((IHuntDeviceDetails)LineDataItem).SyncID
                        + ", RetCode: " + Result);
                    return ReturnCodes.ErrInvalidLineHunt;
                }

                iStepNo = 180;
                Result = SysDevCollObj.GetItem("5",
                   ACDeviceLineObj.DirectoryNumber, ref LineDataItem);

                // Skip error checking since Keys are manually specified.
                if (LineDataItem != null)
                {//Device found in system devices, return invalid line hunt error
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                        "Matches a system dev. AC dev: " + ACDeviceLineObj.DirectoryNumber + ", AC dev ID: " + ACDeviceLineObj.DeviceID
                        + ", System dev: " + ((IHuntDeviceDetails)LineDataItem).DeviceIdentifier
                        + ", System dev type: " + ((IHuntDeviceDetails)LineDataItem).DeviceType
                        + ", System dev ID: " + ((IHuntDeviceDetails)LineDataItem).SyncID
                        + ", RetCode: " + Result);
                    return ReturnCodes.ErrInvalidLineHunt;
                }

                iStepNo = 190;
                Result = SysDevCollObj.GetItem("6",
                    ACDeviceLineObj.DirectoryNumber, ref LineDataItem);

                // Skip error checking since Keys are manually specified.
                if (LineDataItem != null)
                {//Device found in system devices, return invalid line hunt error
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                        "Matches a system dev. AC dev: " + ACDeviceLineObj.DirectoryNumber + ", AC dev ID: " + ACDeviceLineObj.DeviceID
                        + ", System dev: " + ((IHuntDeviceDetails)LineDataItem).DeviceIdentifier
                        + ", System dev type: " + ((IHuntDeviceDetails)LineDataItem).DeviceType
                        + ", System dev ID: " + ((IHuntDeviceDetails)LineDataItem).SyncID
                        + ", RetCode: " + Result);
                    return ReturnCodes.ErrInvalidLineHunt;
                }

                iStepNo = 200;
                // Key "3" is the same level LoadACDevicesLines reads the AC device list from. A
                // hit here is not an error.
                Result = SysDevCollObj.GetItem("3",
                    ACDeviceLineObj.DirectoryNumber, ref LineDataItem);

                // Skip error checking since Keys are manually specified.
                if (LineDataItem != null)
                {//Device found in saved devices, get HuntDevice obj for future operations on this device
                    SysDevInfoItem = (IHuntDeviceDetails)LineDataItem;
                    LogEvent(LogLevels.WarningsLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                         "Matches a saved AC Dev. AC dev: " + ACDeviceLineObj.DirectoryNumber + ", AC dev ID: " + ACDeviceLineObj.DeviceID
                        + ", AC dev unique: " + ACDeviceLineObj.DeviceUniqueRef
                        + ", System dev: " + SysDevInfoItem.DeviceIdentifier
                        + ", System dev type: " + SysDevInfoItem.DeviceType
                        + ", System dev ID: " + SysDevInfoItem.SyncID
                        + ", System dev unique: " + SysDevInfoItem.DeviceUniqueRef
                        + ", RetCode: " + Result);
                    // This side effect is what SaveACDev relies on. When the DN belongs to an AC
                    // device that is already saved, the line item takes that device's
                    // DeviceUniqueRef. SaveACDev then compares it with the selected device's
                    // reference to tell an edit of the same device from a clash with another one.
                    ACDeviceLineObj.DeviceUniqueRef = SysDevInfoItem.DeviceUniqueRef;
                }

                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.ValidateACDev",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);
                // Reaching this line means no rejecting match was found. Result is forced to
                // NoErrors even when the last GetItem reported a miss.
                Result = ReturnCodes.NoErrors;
                iStepNo = 200;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (Exception ex)
        {
            GlobalLogException(10750, iStepNo, m_ModuleID, ObjName,
                "acdevices.ValidateACDev", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        return Result;
    }

    //Description: GetSelectedDev - Get the selected device at the selected index in the selected grid source.
    protected ReturnCodes GetSelectedDev(out BRADATOR.IAXLDeviceLinesProps DevObj, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        PopulateDeviceGrid ACDevicesGridSrcDevObj = null;
        object objItem = null;

        // DevObj stays null on every path except success.
        DevObj = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.GetSelectedDev",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                // selectedIndex holds the clicked row as text, and "-1" means nothing is selected.
                // A non-numeric value makes int.Parse throw FormatException, which ends in the
                // general catch with ERR_PAGE_EXCEPTION.
                if (int.Parse(this.selectedIndex.Value) == -1)
                {//a new selection
                    return ReturnCodes.ErrNothingSelected;
                }
                else if (int.Parse(this.selectedIndex.Value) < -1 || int.Parse(this.selectedIndex.Value) >= gridCurrentDevices.Rows.Count)
                {//check if the selectedIndex is out of range
                    // Out-of-range indexes return ErrInvalidLineHunt. For example, with 5 rows the
                    // values 0 to 4 are valid, and 5 or -2 land here.
                    return ReturnCodes.ErrInvalidLineHunt;
                }

                iStepNo = 130;
                //Check if ACDevsGridSrc is session
                if (Session["CurrentDevicesGridSrc"] == null)
                {
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.GetSelectedDev",
                        "Invalid page state. CurrentDevicesGridSrc is null. selectedIndex: " + selectedIndex.Value
                        + ", gridCurrentDevices.Rows.Count: " + gridCurrentDevices.Rows.Count + ", Device DN: " + device_dn_txt.Text + ", Lock: " + Lock);
                    Response.Redirect("acdevices.aspx");
                    return Result;
                }

                ACDevicesGridSrcDevObj = (PopulateDeviceGrid)Session["CurrentDevicesGridSrc"];

                //Check if gridDevices is synchronized with ACDevicesGrid
                if (ACDevicesGridSrcDevObj.GridDataCount != this.gridCurrentDevices.Rows.Count
                    || int.Parse(this.selectedIndex.Value) >= ACDevicesGridSrcDevObj.GridDataCount)
                {//Invalid state, throw ueser back to the main page.
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.GetSelectedDev",
                        "Invalid page state. gridCurrentDevices.Rows.Count: " + this.gridCurrentDevices.Rows.Count
                        + ", ACDevicesGridSrc.GridDataCount: " + ACDevicesGridSrcDevObj.GridDataCount
                        + ", selectedIndex: " + selectedIndex.Value + ", Lock: " + Lock);
                    Response.Redirect("acdevices.aspx");
                    return Result;
                }

                iStepNo = 140;
                // The row index of gridCurrentDevices is used directly as the item index in the
                // grid source.
                Result = ACDevicesGridSrcDevObj.GetGridDataItem(int.Parse(selectedIndex.Value), out objItem);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonError(Result, -1, string.Empty);
                    return ERR_PAGE_FAILURE;
                }

                iStepNo = 150;
                DevObj = (IAXLDeviceLinesProps)objItem;

                Result = ReturnCodes.NoErrors;
                iStepNo = 160;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10800, iStepNo, m_ModuleID, ObjName,
                "acdevices.GetSelectedDev", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        return Result;
    }

    //Description: Find the device with matching DN in the session.
    protected ReturnCodes GetExistingDev(String DirectoryNumber, out BRADATOR.IAXLDeviceLinesProps DevObj, bool Lock)
    {
        // When no device has this DN, Result keeps the code from GetItemFromIndex. Callers only
        // act on NoErrors.
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;
        PopulateDeviceGrid SysDevicesGridSrcDevObj = null;
        IMultiIndexInfoObject tmpRefreshedData = null;
        IDataItem objItem = null;
        DevObj = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.GetExistingDev",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 120;
                // With no device list loaded, ERR_NO_GRID_SOURCE is returned and LoadACDevLines
                // skips its duplicate check.
                if (Session["CurrentDevicesGridSrc"] == null)
                {//No devices are loaded
                    Result = ERR_NO_GRID_SOURCE;
                    return Result;
                }

                iStepNo = 130;
                SysDevicesGridSrcDevObj = (PopulateDeviceGrid)Session["CurrentDevicesGridSrc"];
                iStepNo = 140;

                //use index to find the device
                tmpRefreshedData = (IMultiIndexInfoObject)SysDevicesGridSrcDevObj.GridData;
                // The index is normally added by LoadACDevicesLines. It is built here only when
                // missing, then refreshed so it covers the items already loaded.
                if (tmpRefreshedData.HasIndex("DirectoryNumber") != ReturnCodes.NoErrors)
                {
                    iStepNo = 150;
                    Result = tmpRefreshedData.AddIndex("DirectoryNumber");
                    Result = tmpRefreshedData.RefreshIndex("DirectoryNumber");
                }

                iStepNo = 170;
                Result = tmpRefreshedData.GetItemFromIndex("DirectoryNumber", DirectoryNumber, out objItem);
                // Success is decided by objItem, not by the lookup's return code.
                if (objItem != null)
                {
                    iStepNo = 180;
                    DevObj = (IAXLDeviceLinesProps)objItem;
                    Result = ReturnCodes.NoErrors;
                }
                iStepNo = 190;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (Exception ex)
        {
            GlobalLogException(10850, iStepNo, m_ModuleID, ObjName,
                "acdevices.GetExistingDev", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        return Result;
    }

    //After saving a device, adjust the selectedIndex to the saved device.
    protected ReturnCodes AdjustSelectedIndex(string DirectoryNumber, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;

        PopulateDeviceGrid SysDevicesGridSrcDevObj = null;
        int selIndex = -1;//invalid selected index.

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 110;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.AdjustSelectedIndex",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                // Unlike GetSelectedDev, "-1" is invalid here. This method is only called after an
                // existing device was edited.
                iStepNo = 120;
                //check if the selectedIndex is out of range
                if (int.Parse(this.selectedIndex.Value) < 0 || int.Parse(this.selectedIndex.Value) >= gridCurrentDevices.Rows.Count)
                {
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.AdjustSelectedIndex",
                        "Invalid page state. selectedIndex is invalid. selectedIndex: " + selectedIndex.Value + ", gridCurrentDevices.Rows.Count: "
                        + gridCurrentDevices.Rows.Count + ", Device DN: " + device_dn_txt.Text + ", Lock: " + Lock);
                    //Invalid state, throw ueser back to the main page.
                    Response.Redirect("acdevices.aspx");
                    return Result;
                }

                //Check if ACDevsGridSrc is session
                iStepNo = 130;
                if (Session["CurrentDevicesGridSrc"] == null)
                {
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.AdjustSelectedIndex",
                        "Invalid page state. CurrentDevicesGridSrc is null. selectedIndex: " + selectedIndex.Value + ", gridCurrentDevices.Rows.Count: "
                        + gridCurrentDevices.Rows.Count + ", Device DN: " + device_dn_txt.Text + ", Lock: " + Lock);
                    Response.Redirect("acdevices.aspx");
                    return Result;
                }

                iStepNo = 140;
                SysDevicesGridSrcDevObj = (PopulateDeviceGrid)Session["CurrentDevicesGridSrc"];

                //Check if gridDevices is synchronized with ACDevicesGrid
                if (SysDevicesGridSrcDevObj.GridDataCount != this.gridCurrentDevices.Rows.Count
                    || int.Parse(this.selectedIndex.Value) >= SysDevicesGridSrcDevObj.GridDataCount)
                {//Invalid state, throw ueser back to the main page.
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.AdjustSelectedIndex",
                        "Invalid page state. gridCurrentDevices.Rows.Count: " + this.gridCurrentDevices.Rows.Count
                        + ", ACDevicesGridSrc.GridDataCount: " + SysDevicesGridSrcDevObj.GridDataCount
                        + ", selectedIndex: " + selectedIndex.Value + ", Lock: " + Lock);
                    Response.Redirect("acdevices.aspx");
                    return Result;
                }

                //we are editing a SysDev
                iStepNo = 150;
                // The index is looked up in the reloaded list, because the saved device may sit on
                // a different row than before. For example, if the edited device moves from row 2
                // to row 0, selectedIndex becomes "0".
                Result = SysDevicesGridSrcDevObj.GetItemIndexByDN(DirectoryNumber, out selIndex);
                if (Result != ReturnCodes.NoErrors)
                {
                    SetStatusTxtCommonError(Result, -1, string.Empty);
                    return ERR_PAGE_FAILURE;
                }
                iStepNo = 160;
                this.selectedIndex.Value = selIndex.ToString();

                Result = ReturnCodes.NoErrors;
                iStepNo = 170;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10900, iStepNo, m_ModuleID, ObjName,
                "acdevices.AdjustSelectedIndex", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;

            HandlePageException(ex, false);
        }
        return Result;
    }

    /// <summary>
    /// Re-checks the delete box of every row whose DN matches a device in DevDelReq, so the devices
    /// that survived a delete stay marked.
    /// </summary>
    protected ReturnCodes MarkFailedDevices(HuntDeviceDetailsRequestClass DevDelReq, bool Lock)
    {
        int iStepNo = 101;
        ReturnCodes Result = ReturnCodes.WinSystemError;
        GridViewRow Row = null;
        CheckBox CheckBoxDelete = null;
        PopulateDeviceGrid ACDeviceGridSrc = null;
        AXLDeviceLinesPropsRequestClass ACReq = null;

        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != BRADATOR.ReturnCodes.NoErrors)
            {
                iStepNo = 150;
                LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.MarkFailedDevices",
                    "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ERR_PAGE_FAILURE;
            }

            try
            {
                iStepNo = 200;
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.MarkFailedDevices",
                    "Loading. Lock: " + Lock);

                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    iStepNo = 250;
                    //Check if ACDevicesGrid is session
                    if (Session["CurrentDevicesGridSrc"] == null)
                    {
                        // Without a device list there is nothing to mark. WinSystemError is
                        // returned without a redirect, unlike the other methods.
                        return ReturnCodes.WinSystemError;
                    }

                    iStepNo = 300;
                    ACDeviceGridSrc = (PopulateDeviceGrid)Session["CurrentDevicesGridSrc"];

                    iStepNo = 350;
                    ACReq = (AXLDeviceLinesPropsRequestClass)ACDeviceGridSrc.GridData;

                    //Check if gridDevices is synchronized with devInfoGridSrc
                    if (ACDeviceGridSrc.GridDataCount != this.gridCurrentDevices.Rows.Count)
                    {//Invalid state, throw ueser back to the main page.
                        LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.MarkFailedDevices",
                            "Invalid page state. gridCurrentDevices.Rows.Count: " + this.gridCurrentDevices.Rows.Count
                            + ", ACDevicesGridSrc.GridDataCount: " + ACDeviceGridSrc.GridDataCount
                            + ", Lock: " + Lock);
                        Response.Redirect("acdevices.aspx");
                        return Result;
                    }

                    iStepNo = 400;
                    // Reset to WinSystemError so the result stays non-NoErrors when none of the
                    // deleted devices is found among the reloaded rows.
                    Result = ReturnCodes.WinSystemError;
                    if (this.gridCurrentDevices.Rows.Count > 0)
                    {

                        //Rewind both requests
                        iStepNo = 450;
                        DevDelReq.Reset();
                        ACReq.Reset();
                        while (DevDelReq.Next() == ReturnCodes.NoErrors)
                        {
                            // ACReq is rewound for each deleted device, so every device is
                            // compared against all rows. For example, 3 deleted devices against 40
                            // rows take up to 120 comparisons.
                            ACReq.Reset();
                            while (ACReq.Next() == ReturnCodes.NoErrors)
                            {
                                iStepNo = 500;
                                // This comparison is case-sensitive, unlike the DN checks in
                                // LoadACDevLines. DeviceIdentifier of a hunt device is matched as
                                // a directory number.
                                if (((IAXLDeviceLinesProps)ACReq.RequestItem).DirectoryNumber == ((IHuntDeviceDetails)DevDelReq.RequestItem).DeviceIdentifier)
                                {
                                    iStepNo = 550;
                                    // ACReq.CurrentIndex is a valid row index only because
                                    // GridDataCount was checked against Rows.Count above.
                                    Row = gridCurrentDevices.Rows[ACReq.CurrentIndex];
                                    CheckBoxDelete = (CheckBox)Row.FindControl("chkDelete");

                                    iStepNo = 600;
                                    // Each deleted device marks at most one row, the first one
                                    // with its DN.
                                    CheckBoxDelete.Checked = true;
                                    Result = ReturnCodes.NoErrors;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {//not logged in
                    LogEvent(LogLevels.FailuresLog, iStepNo, m_ModuleID, ObjName, "acdevices.MarkFailedDevices",
                        "Not logged in. RetCode: " + Result + ", Lock: " + Lock);
                }
                LogEvent(LogLevels.ExtraLog, iStepNo, m_ModuleID, ObjName, "acdevices.MarkFailedDevices",
                    "Completed. RetCode: " + Result + ", Lock: " + Lock);
                iStepNo = 650;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (System.Threading.ThreadAbortException)
        { }
        catch (Exception ex)
        {
            GlobalLogException(10600, iStepNo, m_ModuleID, ObjName,
                "acdevices.MarkFailedDevices", ex.GetType().FullName, ex.ToString());

            Result = ERR_PAGE_EXCEPTION;
            HandlePageException(ex, false);
        }

        return Result;
    }
}
