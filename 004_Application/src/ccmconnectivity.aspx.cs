/*
 * Shows and edits the connection settings (host name, port, user name, password) of the external
 * source whose type matches one of two CCM source types, and tests a connection with them. On
 * first load InitializePage takes the write lock and calls GetCCMProperties, which calls
 * GetExtSourceHeaderConfiguration to put the source's unique reference in session and then fills
 * the text boxes, keeping the stored password only in session. The update button runs
 * CCMConnectivityData, which builds an update holding only the changed fields. It saves only after
 * TestConnection succeeds with the form values, then may hand an upgrade manager to another page.
 * Nested calls pass false for Lock, so only the outermost caller locks, and TestConnection sets
 * m_CiscoVersion for CCMConnectivityData to read.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using BRADATOR;

public class ccmconnectivity : PageEx
{
    /// <summary>
    /// Base location id passed to GlobalLogException; lock failures and the page-level handlers log
    /// 10200, while the catch blocks of the helper methods log errorlocid + 10, i.e. 10210.
    /// </summary>
    private const int errorlocid = 10200;
    /// <summary>
    /// Session key holding the unique reference of the matched CCM-type source. InitializePage sets
    /// it to null, and GetExtSourceHeaderConfiguration writes it only when it finds a match, so
    /// callers treat a null value after the lookup as "no CCM source configured".
    /// </summary>
    private const string CCMCONNECTIVITY_SOURCEID = "m_ExtSrcUniqueRef";
    /// <summary>
    /// The password box displays this mask instead of the stored password. When the posted text
    /// still equals it, the code uses Session["CCMPassword"], so leaving the mask untouched keeps
    /// the stored password.
    /// </summary>
    private const string CONST_PASSWORD_MASK = "***************";
    /// <summary>
    /// Returned by the helper methods after they catch and log an exception; callers only compare
    /// results against NoErrors, so this simply counts as a failure.
    /// </summary>
    private const ReturnCodes E_EXCEPTION = (ReturnCodes)10000;

    protected ValidationSummary ValidationSummary1;
    protected Label lblError;
    protected TextBox txtMachineName;
    protected RequiredFieldValidator ReqFldMachineName;
    protected TextBox txtPort;
    protected RequiredFieldValidator ReqFldReqMachinePort;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox txtUserName;
    protected RequiredFieldValidator ReqFldUserName;
    protected TextBox txtPassword;
    protected RequiredFieldValidator ReqFldPassword;
    protected Button btnUpdate;
    protected Button btnTest;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(Context.ApplicationInstance)); }
    }
    /// <summary>
    /// Build Form and populate controls.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void InitializePage(System.Object sender, System.EventArgs e)
    {
        // Step number written into log entries so a logged failure can be traced to the stage that
        // produced it.
        int func = 101;
        // Starts as a failure code and becomes NoErrors only when a call returns it.
        ReturnCodes hr = ReturnCodes.WinSystemError;
        try
        {
            //Overwriting Password with some String for display in session.
            txtPassword.Attributes.Add("Value", "***************");
            // Selecting the whole text on focus means typing replaces the mask instead of
            // appending to it; an appended value would no longer equal CONST_PASSWORD_MASK and
            // would be taken as a new password.
            txtPassword.Attributes.Add("onfocus", "this.select();");
            btnUpdate.Focus();

            // Clears any error left from a previous request and resets the source reference so the
            // next lookup starts from null.
            lblError.Visible = false;
            lblError.Text = String.Empty;
            Session[CCMCONNECTIVITY_SOURCEID] = null;

            //Code for the new master page
            MasterPage m_masterpage = (MasterPage)this.Master;
            // Each master page control is looked up by id with an as-cast; if one is missing the
            // cast yields null, the next line throws, and the outer catch logs it and calls
            // HandlePageException.
            HtmlAnchor helpAnchor = m_masterpage.FindControl("thispage") as HtmlAnchor;
            helpAnchor.Attributes.Add("onclick", "javascript:openhelp('connectivity')");
            HtmlImage infoImage = m_masterpage.FindControl("imgInfo") as HtmlImage;
            infoImage.Visible = true;
            Label reqItemLabel = m_masterpage.FindControl("lblReqItem") as Label;
            reqItemLabel.Visible = true;
            Label blackbarLabel = m_masterpage.FindControl("lblblackbar") as Label;
            blackbarLabel.Text = stringconstants.CCMCONNECTIVITY_TITLE;
            m_masterpage.mainTitle = stringconstants.CCMCONNECTIVITY_TITLE;
            btnTest.Text = stringconstants.IMAGE_BTN_TEST;
            btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;

            // The image button is created in code and wired to btnUpdate_Click. The handler takes
            // EventArgs, so it also accepts ImageClickEventArgs. A dynamically added control must
            // exist again on the postback for its Click to be raised, so this block sits outside
            // the IsPostBack check.
            ImageButton validatebutton = new ImageButton();
            validatebutton.ImageUrl = "Images/Save.gif";
            validatebutton.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            validatebutton.Attributes.Add("onmouseover", "this.style.background='#336666'");
            validatebutton.Attributes.Add("onmouseout", "this.style.background='silver'");
            validatebutton.Click += new ImageClickEventHandler(this.btnUpdate_Click);

            // Same pattern for the test button, routed to btnTest_Click, so the gray bar buttons
            // run exactly the same code as the text buttons.
            ImageButton testbutton = new ImageButton();
            testbutton.ImageUrl = "Images/test.gif";
            testbutton.ToolTip = stringconstants.IMAGE_BTN_TEST;
            testbutton.Attributes.Add("onmouseover", "this.style.background='#336666'");
            testbutton.Attributes.Add("onmouseout", "this.style.background='silver'");
            testbutton.Click += new ImageClickEventHandler(this.btnTest_Click);

            // Both image buttons are added to the master page's graybar cell in this order: save
            // first, then test.
            HtmlTableCell graycell = (HtmlTableCell)m_masterpage.FindControl("graybar");
            graycell.Controls.Add(validatebutton);
            graycell.Controls.Add(testbutton);

            //Validation Messages
            RegularExpressionValidator1.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_CCMCONNECTIVITY_PORT);
            ReqFldMachineName.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_CCMCONNECTIVITY_CMNAME_REQUIRED);
            ReqFldReqMachinePort.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_CCMCONNECTIVITY_CMPORT_REQUIRED);
            ReqFldUserName.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_USERNAME_REQUIRED);
            ReqFldPassword.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_PASSWORD_REQUIRED);
            //assigning the user as login name
            Label lblLoggedinTxt = (Label)m_masterpage.FindControl("lblLoggedinAgent");
            // Shows the request manager's logged-in agent login name after the fixed label text.
            lblLoggedinTxt.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            //If page has been initially loaded in browser
            if (!Page.IsPostBack)
            {
                // Stored values load only on the first request. On postbacks the text boxes keep
                // the posted values, which is what the update and test handlers read.
                hr = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);

                // On lock failure the error is logged and shown, and the method returns before any
                // load, leaving the text boxes empty.
                if (hr != ReturnCodes.NoErrors)
                {
                    GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                       "CCMConnectivity.InitializePage: Lock failure", "", "");
                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                    return;
                }

                try
                {
                    //Get Gateway, Port, Username and Password and set to the text boxes.
                    hr = GetCCMProperties(false);
                    // GetCCMProperties has already left the request manager's error fields set, so
                    // they are passed straight to the status display.
                    if (hr != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                    }
                }
                finally
                {
                    // Runs on every exit from the inner try, so the lock taken above is released
                    // even when loading fails.
                    UnlockWriteNHeartbeat(true);
                }
            }
        }
        catch (Exception ex)
        {
            // Logs under the "WEB_UI" module name with errorlocid and func 101, then lets
            // HandlePageException deal with the exception without rethrowing it here.
            GlobalLogException(errorlocid, func, "WEB_UI", GetType().Name,
                        "CCMConnectivity.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Read-write nature of the page
    /// </summary>
    protected override bool AllowInOffline
    {
        get
        {
            // The page writes configuration, so it reports that it cannot be used offline.
            return false;
        }
    }
    /// <summary>
    /// flag to denote whether the user is on the online login
    /// </summary>
    protected override bool IsOnlineLogin
    {
        // The flag lives on the master page; this property only forwards reads and writes to it.
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }
    /// <summary>
    /// Abstract method implementation for setting the error text
    /// </summary>
    /// <param name="txt"></param>
    protected override void SetErrorText(string txt, bool addBullet)
    {
        // Optionally prefixes the bullet used by the validators, then shows the label.
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }

        lblError.Text = txt;
        lblError.Visible = true;

    }
    /// <summary>
    /// Abstract method implementation for getting the error text
    /// </summary>
    /// <returns></returns>
    protected override string GetErrorText()
    {
        // Returns whatever SetErrorText last put on the label, or empty after InitializePage
        // cleared it.
        return (lblError.Text);
    }

    /// <summary>
    /// Saves the CCM connection details.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnUpdate_Click(System.Object sender, System.EventArgs e)
    {
        // func moves to 110 and 120 around the save call so a logged exception shows whether it
        // came before or after the save.
        int func = 101;
        ReturnCodes hr = ReturnCodes.WinSystemError;
        try
        {
            // Takes the lock here, which is why CCMConnectivityData is called with Lock false.
            hr = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);

            if (hr != ReturnCodes.NoErrors)
            {
                GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                   "CCMConnectivity.btnUpdate_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            try
            {
                func = 110;
                //Call Update function for the changes to take effect.
                hr = CCMConnectivityData(false);
                func = 120;
                // On success the status reports completion and any error label from an earlier
                // attempt is hidden.
                if (hr == ReturnCodes.NoErrors)
                {
                    SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                    if (lblError.Visible)
                    {
                        lblError.Visible = false;
                    }
                }
                else
                {
                    // CCMConnectivityData copies upgrade-manager errors into the request manager
                    // before returning, so these fields describe whichever step failed.
                    SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
                }
            }
            finally
            {
                // Releases the lock on every exit, including the ThreadAbortException raised when
                // CCMConnectivityData redirects to the upgrade page.
                UnlockWriteNHeartbeat(true);
            }

        }
        catch (System.Threading.ThreadAbortException)
        {
            //do nothing.
        }
        catch (Exception ex)
        {
            // The ThreadAbortException clause above comes first, so a redirect is swallowed
            // silently and is not logged as an error here.
            GlobalLogException(errorlocid, func, "WEB_UI", GetType().Name,
                                 "CCMConnectivity.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }
    protected void btnTest_Click(System.Object sender, System.EventArgs e)
    {
        // Nothing holds the lock yet, so TestConnection locks itself. The version is not recorded,
        // and null makes it read the source properties on its own.
        TestConnection(true, false, null);
    }

    /// <summary>
    /// Finds the first external source whose SourceType matches either CCM type and stores its
    /// SourceUniqueRef in session. It returns NoErrors both when it finds no match and when the
    /// user is not logged in, so callers must also check the session value for null.
    /// </summary>
    private ReturnCodes GetExtSourceHeaderConfiguration(bool Lock)
    {
        int func = 120;
        ReturnCodes hr = ReturnCodes.WinSystemError;
        ConfigurationRequestClass configuration = null;
        ExtSourceDetailsResponse response = null;
        ExtSourceDetailsClass extSrcDetails = null;
        IEnumerator respEnumerator = null;
        try
        {
            // Every caller passes false for Lock because each one already holds the lock from its
            // own LockWrite.
            hr = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (hr != ReturnCodes.NoErrors)
            {
                GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                 "CCMConnectivity.GetExtSourceHeaderConfiguration: Lock failure", "", "");
                return hr;
            }

            try
            {
                // When not logged in, nothing is read and hr is still the NoErrors returned by
                // LockWrite.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {

                    configuration = new ConfigurationRequestClass();

                    configuration.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    configuration.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    configuration.RequestItem.CfgPReference = "";
                    configuration.RequestItem.CfgType = (ICDConfigurationType)CommonDefs.CD_EXT_SOURCE_DETAILS;
                    // Reads up to 1000 source detail records; a matching source beyond that count
                    // would not be seen.
                    configuration.RequestItem.MaxRecords = 1000;
                    hr = m_BRADATORRequestMgr.ExecuteRequest(configuration);

                    // Failure is judged from the request manager's LastError rather than from the
                    // ExecuteRequest result; a non-zero LastError is returned as it stands.
                    if (m_BRADATORRequestMgr.LastError != 0)
                    {
                        return m_BRADATORRequestMgr.LastError;
                    }

                    // The response object is also its enumerator; Reset positions it before the
                    // first Next, and each successful Next changes what ResponseItem returns.
                    response = (ExtSourceDetailsResponse)configuration.Response;
                    respEnumerator = response;
                    respEnumerator.Reset();

                    //Goes thro the Ext Source Header Configuration and search for CCM Source Type
                    while (respEnumerator.Next() == ReturnCodes.NoErrors)
                    {
                        extSrcDetails = (ExtSourceDetailsClass)response.ResponseItem;
                        //Compares the external source type with the CCM source types
                        if ((string.Compare(extSrcDetails.SourceType, CommonDefs.CCM_SOURCE_TYPE, true) == 0)
                                        || (string.Compare(extSrcDetails.SourceType, CommonDefs.CCMH_SOURCE_TYPE, true) == 0))
                        {
                            // The type comparison ignores case. Because of the break, the first
                            // matching record wins: if both a CCM and a CCMH source exist, only
                            // the one earlier in the response is used.
                            Session[CCMCONNECTIVITY_SOURCEID] = extSrcDetails.SourceUniqueRef;
                            base.LogEvent(LogLevels.GeneralLog, func, m_ModuleID,
                                            ObjName, "CCMConnectivity.GetExtSourceHeaderConfiguration", "CCMSource found. SourceType: " +
                                            extSrcDetails.SourceType + ", SourceUniqueRef: " + extSrcDetails.SourceUniqueRef);
                            break;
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
            // Exceptions log 10210. E_EXCEPTION is returned after HandlePageException has dealt
            // with the error.
            GlobalLogException(errorlocid + 10, func, "WEB_UI", GetType().Name, "CCMConnectivity.GetExtSourceHeaderConfiguration",
                                    ex.GetType().FullName, ex.ToString());
            hr = E_EXCEPTION;
            HandlePageException(ex, false);

        }
        finally
        {
            configuration = null;
            extSrcDetails = null;
            response = null;
            respEnumerator = null;
        }
        // Returns the lock result, the request result, or E_EXCEPTION, whichever was assigned
        // last.
        return hr;

    }
    /// <summary>
    /// Saves the changed connection properties after a successful connection test and performs the upgrade check.
    /// </summary>
    /// <param name="Lock">Whether or not to lock system data and perform tryheartbeat</param>
    /// <returns>S_OK or an error code</returns>
    /// <remarks></remarks>
    public ReturnCodes CCMConnectivityData(bool Lock)
    {
        // Saves the form values. It finds the source, reads its stored properties indexed by name,
        // and queues one update item per changed field. It tests the connection with the form
        // values, executes the update only if the test passes, and then runs the version-specific
        // upgrade check.
        int func = 101;
        ReturnCodes hr = ReturnCodes.WinSystemError;
        ExtSourcePropClass extSrcPropConfig = null;
        ExtSourcePropRequestClass extSourcePropRequest = null;
        ICUCMAutoUpgradeMgr CUCMAutoUpgradeMgr = null;
        // Filled from an environment setting below and passed to the upgrade manager as its retry
        // count.
        uint retryCount = 0;

        //Configuration of CCM source object defined in SSA DB is retrieved in the Configuration Response object and manipulated.
        ConfigurationRequestClass configuration = null;
        IDataItem dataItem = null;
        try
        {
            hr = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);

            if (hr != ReturnCodes.NoErrors)
            {
                GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                 "CCMConnectivity.CCMConnectivityData: Lock failure", "", "");
                return hr;
            }
            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    ////Code to retreive the CCM Source ID
                    func = 120;
                    // Repeats the source lookup because the session reference may have been
                    // cleared by InitializePage on this request.
                    hr = GetExtSourceHeaderConfiguration(false);
                    func = 130;
                    if (hr != ReturnCodes.NoErrors)
                    {
                        return hr;
                    }

                    //throw Ext Source Id could not be retrieved. 
                    if (Session[CCMCONNECTIVITY_SOURCEID] == null)
                    {
                        // The message is put on the request manager so btnUpdate_Click shows it
                        // through ErrorString.
                        m_BRADATORRequestMgr.ErrorString = stringconstants.TEXT_NO_CCMCONNECTION_DETAILS;
                        hr = ReturnCodes.WinSystemError;
                        return hr;
                    }


                    //Retrieve the stored CM properties
                    func = 150;
                    // Reads up to 100 external source property records. AddIndex("PropertyName")
                    // lets each GetItemFromIndex call below fetch a stored value by its property
                    // name.
                    configuration = new ConfigurationRequestClass();

                    configuration.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    configuration.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    configuration.RequestItem.CfgPReference = "";
                    configuration.RequestItem.CfgType = (ICDConfigurationType)CommonDefs.CD_EXT_SOURCE_PROP;
                    configuration.RequestItem.MaxRecords = 100;

                    //Reset Configuration Object
                    configuration.ResetObject();
                    configuration.AddIndex("PropertyName");
                    // A failed read returns before anything is queued or tested.
                    hr = m_BRADATORRequestMgr.ExecuteRequest(configuration); if (hr != ReturnCodes.NoErrors) { return hr; }


                    func = 160;
                    //CM Properties to be committed 
                    extSourcePropRequest = new ExtSourcePropRequestClass();
                    // Reset and Clear leave the update request empty, so Count below counts only
                    // the fields queued in this call.
                    extSourcePropRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourcePropUpdate;

                    //Reset the Request object
                    extSourcePropRequest.Reset();
                    extSourcePropRequest.Clear();

                    //CM Gateway
                    configuration.GetItemFromIndex("PropertyName", "HOST_NAME", out dataItem);
                    // A field is queued only when it differs from the stored value.
                    // AddInfoItems(1) appends an item, Next moves onto it, and RequestItem then
                    // exposes it for filling. For example, if only the port changed, Count ends at
                    // 1.
                    if (Convert.ToString(((IExtSourceProp)dataItem).PropertyData) != Convert.ToString(txtMachineName.Text))
                    {
                        extSourcePropRequest.AddInfoItems(1);
                        extSourcePropRequest.Next();
                        extSrcPropConfig = (ExtSourcePropClass)extSourcePropRequest.RequestItem;
                        extSrcPropConfig.SourceUniqueRef = Session[CCMCONNECTIVITY_SOURCEID].ToString();
                        extSrcPropConfig.PropertyName = "HOST_NAME";
                        extSrcPropConfig.PropertyData = txtMachineName.Text;
                    }

                    //CM Port
                    configuration.GetItemFromIndex("PropertyName", "HOST_PORT", out dataItem);
                    if (Convert.ToString(((IExtSourceProp)dataItem).PropertyData) != Convert.ToString(txtPort.Text))
                    {
                        extSourcePropRequest.AddInfoItems(1);
                        extSourcePropRequest.Next();
                        extSrcPropConfig = (ExtSourcePropClass)extSourcePropRequest.RequestItem;
                        extSrcPropConfig.SourceUniqueRef = Session[CCMCONNECTIVITY_SOURCEID].ToString();
                        extSrcPropConfig.PropertyName = "HOST_PORT";
                        extSrcPropConfig.PropertyData = txtPort.Text;
                    }

                    //CM Username
                    configuration.GetItemFromIndex("PropertyName", "USER_DN", out dataItem);
                    if (Convert.ToString(((IExtSourceProp)dataItem).PropertyData) != Convert.ToString(txtUserName.Text))
                    {
                        extSourcePropRequest.AddInfoItems(1);
                        extSourcePropRequest.Next();
                        extSrcPropConfig = (ExtSourcePropClass)extSourcePropRequest.RequestItem;
                        extSrcPropConfig.SourceUniqueRef = Session[CCMCONNECTIVITY_SOURCEID].ToString();
                        extSrcPropConfig.PropertyName = "USER_DN";
                        extSrcPropConfig.PropertyData = txtUserName.Text;
                    }

                    //CM Password
                    configuration.GetItemFromIndex("PropertyName", "PASSWORD", out dataItem);
                    // If the box still shows the mask, the stored value is compared with the
                    // session password, so an unchanged mask normally queues nothing. A typed
                    // password is compared as entered.
                    if (Convert.ToString(((IExtSourceProp)dataItem).PropertyData) != Convert.ToString(txtPassword.Text.Equals(CONST_PASSWORD_MASK) ? Session["CCMPassword"] : txtPassword.Text))
                    {
                        extSourcePropRequest.AddInfoItems(1);
                        extSourcePropRequest.Next();
                        extSrcPropConfig = (ExtSourcePropClass)extSourcePropRequest.RequestItem;
                        extSrcPropConfig.SourceUniqueRef = Session[CCMCONNECTIVITY_SOURCEID].ToString();
                        extSrcPropConfig.PropertyName = "PASSWORD";
                        // A typed password is saved and also placed in session so a later masked
                        // submit compares against it.
                        if (!txtPassword.Text.Equals(CONST_PASSWORD_MASK))
                        {
                            extSrcPropConfig.PropertyData = txtPassword.Text;
                            Session["CCMPassword"] = extSrcPropConfig.PropertyData;
                        }
                        else
                        {
                            // Reached when the mask was left but the session password differs from
                            // the stored one, in which case the session copy is saved.
                            extSrcPropConfig.PropertyData = (string)Session["CCMPassword"];
                        }
                    }

                    ////Try to connect to CCM, on failure do not save the data on to the Database.                  
                    hr = TestConnection(false, true, configuration);

                    if (hr != ReturnCodes.NoErrors)
                    {
                        return hr;
                    }

                    // With nothing changed no request is sent, and the result counts as success so
                    // the upgrade check below still runs.
                    if (extSourcePropRequest.Count != 0)
                    {
                        hr = m_BRADATORRequestMgr.ExecuteRequest(extSourcePropRequest);
                    }
                    else
                    {
                        hr = ReturnCodes.NoErrors;
                    }

                    if (hr != ReturnCodes.NoErrors)
                    {
                        return hr;
                    }

                    //Create CUCM autoupgrademgr based on the cisco version
                    if (m_CiscoVersion == "4")
                    {
                        // The manager class is chosen by the major version string from
                        // TestConnection: "4", "5" or "6". Any other value returns NoErrors
                        // without an upgrade check.
                        CUCMAutoUpgradeMgr = new CUCM4AutoUpgradeMgrClass();
                    }
                    else if (m_CiscoVersion == "5")
                    {
                        CUCMAutoUpgradeMgr = new CUCM5AutoUpgradeMgrClass();
                    }
                    else if (m_CiscoVersion == "6")
                    {
                        CUCMAutoUpgradeMgr = new CUCM6AutoUpgradeMgrClass();
                    }
                    else
                    {
                        //No autoupgrade manager exists for this version.
                        return hr;
                    }


                    // The setting name is the two constants joined. Convert.ToInt32 below throws
                    // OverflowException for values above int.MaxValue, which the general catch
                    // then logs.
                    hr = ((IEnvironmentSettingsMgr)m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr).GetUnsignedIntEnvSetting(CommonDefs.CALL_CONNECT_WEB_ADMIN_DEFAULTS + CommonDefs.REG_VAL_AUTOUPGRADE_RETRY_COUNT, out retryCount);
                    

                    CUCMAutoUpgradeMgr.RetryCount = Convert.ToInt32(retryCount);
                    CUCMAutoUpgradeMgr.ResumeSupported = false;
                    // The manager sends its requests through the same executor as the page's
                    // request manager.
                    CUCMAutoUpgradeMgr.RequestExecutor = m_BRADATORRequestMgr.RequestExecutorObj;

                    // On failure the manager's error details are copied into the request manager,
                    // because btnUpdate_Click reads LastError, ErrorCode and ErrorString from
                    // there to build its message.
                    hr = ((IBaseAutoObject)CUCMAutoUpgradeMgr).InitializeObject();
                    if (hr != ReturnCodes.NoErrors)
                    {
                        m_BRADATORRequestMgr.LastError = hr;
                        m_BRADATORRequestMgr.ErrorCode = ((IAPIError)CUCMAutoUpgradeMgr).ErrorCode;
                        m_BRADATORRequestMgr.ErrorString = ((IAPIError)CUCMAutoUpgradeMgr).ErrorString;

                        return hr;
                    }


                    // Same error hand-off for the upgrade check itself.
                    hr = CUCMAutoUpgradeMgr.UpgradeCheck();
                    if (hr != ReturnCodes.NoErrors)
                    {
                        m_BRADATORRequestMgr.LastError = hr;
                        m_BRADATORRequestMgr.ErrorCode = ((IAPIError)CUCMAutoUpgradeMgr).ErrorCode;
                        m_BRADATORRequestMgr.ErrorString = ((IAPIError)CUCMAutoUpgradeMgr).ErrorString;

                        return hr;
                    }



                    if (CUCMAutoUpgradeMgr.UpgradeRequired == true)
                    {
                        // The manager is left in session for cucmupgrade.aspx. Response.Redirect
                        // ends the request with a ThreadAbortException, which the catch below
                        // swallows after the finally blocks release the lock.
                        Session["objCUCMAutoUpgradeMgr"] = CUCMAutoUpgradeMgr;
                        Response.Redirect("cucmupgrade.aspx");
                    }
                }
            }
            finally
            {
                // Releases the lock only when Lock was true, i.e. when this call took it.
                UnlockWriteNHeartbeat(Lock);
            }
        }

        catch (System.Threading.ThreadAbortException)
        {
            //do nothing
        }

        catch (Exception ex)
        {
            // Logs 10210 and returns E_EXCEPTION after HandlePageException.
            GlobalLogException(errorlocid + 10, func, "WEB_UI", GetType().Name, "CCMConenctivity.CCMConnectivityData"
                                    , ex.GetType().FullName, ex.ToString());
            hr = E_EXCEPTION;
            HandlePageException(ex, false);
        }
        finally
        {
            extSrcPropConfig = null;
            extSourcePropRequest = null;
        }
        return hr;

    }
    /// <summary>
    /// Retrieves the Host name, port, user name and password of the machine and sets in the corresponding text box.
    /// If the user is logged in then populates the values from the Database. 
    /// </summary>
    /// <param name="Lock">Whether or not to lock system data and perform tryheartbeat</param>
    /// <returns>S_OK or E_FAIL</returns>
    /// <remarks></remarks>
    public ReturnCodes GetCCMProperties(bool Lock)
    {
        // Loads the matched source's properties into the form. HOST_NAME, HOST_PORT and USER_DN go
        // into the text boxes. PASSWORD is kept only in Session["CCMPassword"], and only when it
        // is non-empty, while the box keeps the mask set by InitializePage.
        ReturnCodes hr = ReturnCodes.WinSystemError;
        int func = 101;
        ConfigurationRequestClass configuration = null;
        ExtSourcePropResponse response = null;
        ExtSourcePropClass extSrcProp = null;
        IEnumerator respEnumerator = null;
        try
        {
            hr = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);

            if (hr != ReturnCodes.NoErrors)
            {
                GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                 "CCMConnectivity.GetCCMProperties: Lock failure", "", "");
                return hr;
            }

            try
            {
                // When not logged in, the boxes stay empty and NoErrors from LockWrite is
                // returned.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    //Code to retreive the CCM Source ID
                    hr = GetExtSourceHeaderConfiguration(false);
                    if (hr != ReturnCodes.NoErrors)
                    {
                        return hr;
                    }

                    //Throw source id could not be retrieved.
                    if (Session[CCMCONNECTIVITY_SOURCEID] == null)
                    {
                        m_BRADATORRequestMgr.ErrorString = stringconstants.TEXT_NO_CCMCONNECTION_DETAILS;
                        hr = ReturnCodes.WinSystemError;
                        return hr;
                    }

                    configuration = new ConfigurationRequestClass();

                    configuration.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                    configuration.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                    configuration.RequestItem.CfgPReference = "";
                    configuration.RequestItem.CfgType = (ICDConfigurationType)CommonDefs.CD_EXT_SOURCE_PROP;
                    // Reads up to 1000 property records for all sources; the loop below keeps only
                    // those of the matched source.
                    configuration.RequestItem.MaxRecords = 1000;
                    hr = m_BRADATORRequestMgr.ExecuteRequest(configuration);

                    if (hr != ReturnCodes.NoErrors)
                    {
                        return hr;
                    }


                    func = 140;
                    response = (ExtSourcePropResponse)configuration.Response;
                    respEnumerator = response;
                    respEnumerator.Reset();


                    if (response != null)
                    {
                        while (respEnumerator.Next() == ReturnCodes.NoErrors)
                        {
                            // The reference match here uses Equals, which is case-sensitive.
                            // Property names are also matched exactly, and unrecognised names are
                            // ignored.
                            extSrcProp = (ExtSourcePropClass)response.ResponseItem;
                            //Check whether the CM Properties belong to the external source header defined.
                            if (extSrcProp.SourceUniqueRef.Equals(Session[CCMCONNECTIVITY_SOURCEID].ToString()))
                            {
                                //Compares and gets the values for HOST_NAME
                                if (extSrcProp.PropertyName == "HOST_NAME")
                                {
                                    txtMachineName.Text = extSrcProp.PropertyData;
                                }

                                //Compares and gets the values for HOST_PORT
                                else if (extSrcProp.PropertyName == "HOST_PORT")
                                {
                                    txtPort.Text = extSrcProp.PropertyData;
                                }

                                //Compares and gets the values for USER_DN
                                else if (extSrcProp.PropertyName == "USER_DN")
                                {
                                    txtUserName.Text = extSrcProp.PropertyData;
                                }

                                //Compares and gets the values for PASSWORD
                                else if ((extSrcProp.PropertyName == "PASSWORD") && (!string.IsNullOrEmpty(extSrcProp.PropertyData)))
                                {
                                    // An empty stored password leaves any earlier session value in
                                    // place.
                                    Session["CCMPassword"] = extSrcProp.PropertyData;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock only if this call took it; InitializePage passes false because
                // it already holds the lock.
                UnlockWriteNHeartbeat(Lock);
            }

        }
        catch (Exception ex)
        {
            // Logs 10210 with the func reached, 101 or 140, and returns E_EXCEPTION.
            GlobalLogException(errorlocid + 10, func, "WEB_UI", GetType().Name, "CCMConnectivity.GetCCMProperties", ex.GetType().FullName, ex.ToString());
            hr = E_EXCEPTION;
            HandlePageException(ex, false);
        }
        finally
        {
            configuration = null;
            response = null;
            extSrcProp = null;
            respEnumerator = null;
            extSrcProp = null;
        }
        return hr;
    }

    /// <summary>
    /// Function which performs the 'Test' button functionality
    /// </summary>
    /// <param name="Lock">Whether or not to lock system data and perform tryheartbeat</param>
    /// <param name="setCiscoVersion">whether or not to set the Cisco version</param>
    /// <param name="ExtSourcePropConfig">external source config object</param>
    /// <returns>S_OK or E_FAIL</returns>
    /// <remarks></remarks>
    public ReturnCodes TestConnection(bool Lock, bool setCiscoVersion, ConfigurationRequestClass ExtSourcePropConfig)
    {
        // Sends a connection test request built from the form: server, port, user name, and the
        // password or its session copy. Timeout and search count come from the source's
        // SEARCH_TIMEOUT and PAGE_SIZE properties. The status line shows the outcome. On success,
        // if asked, it stores the reported major version in m_CiscoVersion.
        ReturnCodes hr = ReturnCodes.WinSystemError;
        int func = 101;
        ExtSourcePropResponse response = null;
        IEnumerator respEnumerator = null;
        IExtSourceProp extSrcProp = null;
        AXLConnectionDataRequestClass AXLConnectionConfig = null;
        try
        {
            hr = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);

            // Unlike the other helpers, this one shows the lock failure itself, because
            // btnTest_Click does not inspect the result.
            if (hr != ReturnCodes.NoErrors)
            {
                func = 110;
                GlobalLogException(errorlocid, func, m_ModuleID, GetType().Name,
                                 "CCMConnectivity.TestConnection: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return hr;
            }
            try
            {

                // func is advanced before each step so a logged exception names the step, e.g. 150
                // when the port cannot be parsed.
                func = 120;

                AXLConnectionConfig = new AXLConnectionDataRequestClass();
                AXLConnectionConfig.RequestSubType = RequestSubTypes.ReqSTypeAXLConnectionTest;

                // A typed password is used and stored in session, so the later save can compare
                // against what was actually tested.
                if (!txtPassword.Text.Equals(CONST_PASSWORD_MASK))
                {
                    func = 130;
                    AXLConnectionConfig.RequestItem.AXLPassword = txtPassword.Text;
                    Session["CCMPassword"] = AXLConnectionConfig.RequestItem.AXLPassword;
                }
                else
                {
                    func = 140;
                    AXLConnectionConfig.RequestItem.AXLPassword = (string)Session["CCMPassword"];
                }

                func = 150;
                // int.Parse turns "8443" into 8443; an empty or non-numeric value throws
                // FormatException, which the catch below logs with func 150 before returning
                // E_EXCEPTION.
                AXLConnectionConfig.RequestItem.AXLPort = int.Parse(txtPort.Text);

                func = 160;
                AXLConnectionConfig.RequestItem.AXLServer = txtMachineName.Text;

                func = 170;
                AXLConnectionConfig.RequestItem.AXLUserName = txtUserName.Text;

                func = 180;
                // If the lookup fails or finds no source, the property read is skipped; hr is
                // overwritten by the test request below, so the test still runs.
                hr = GetExtSourceHeaderConfiguration(false);
                if (hr == ReturnCodes.NoErrors && Session[CCMCONNECTIVITY_SOURCEID] != null)
                {
                    func = 190;
                    // Without a supplied configuration, the source properties are read here (up to
                    // 1000 records). When CCMConnectivityData passes its own read, that response
                    // is reused and no second request is made.
                    if (ExtSourcePropConfig == null)
                    {
                        ExtSourcePropConfig = new ConfigurationRequestClass();

                        ExtSourcePropConfig.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                        ExtSourcePropConfig.RequestItem.CfgType = (ICDConfigurationType)CommonDefs.CD_EXT_SOURCE_PROP;
                        ExtSourcePropConfig.RequestItem.MaxRecords = 1000;
                        func = 200;
                        hr = m_BRADATORRequestMgr.ExecuteRequest(ExtSourcePropConfig);
                    }
                    else
                    {
                        hr = ReturnCodes.NoErrors;
                    }
                    func = 210;
                    // Reads the response only when the request succeeded and returned something;
                    // otherwise the timeout and search count stay as the request item holds them.
                    if (hr == ReturnCodes.NoErrors && ExtSourcePropConfig.Response != null)
                    {

                        func = 220;
                        response = (ExtSourcePropResponse)ExtSourcePropConfig.Response;
                        respEnumerator = response;
                        respEnumerator.Reset();

                        func = 230;
                        while (respEnumerator.Next() == ReturnCodes.NoErrors)
                        {
                            func = 240;
                            extSrcProp = response.ResponseItem;

                            func = 250;
                            // Both the reference and the property names are compared ignoring
                            // case.
                            if (string.Compare(extSrcProp.SourceUniqueRef, Session[CCMCONNECTIVITY_SOURCEID].ToString(), true) == 0)
                            {

                                func = 260;
                                if (string.Compare(extSrcProp.PropertyName, "SEARCH_TIMEOUT", true) == 0)
                                {

                                    func = 270;
                                    // A non-numeric stored value throws here and fails the whole
                                    // test through the catch, logged with func 270, or 280 for
                                    // PAGE_SIZE.
                                    AXLConnectionConfig.RequestItem.AXLTimeout = int.Parse(extSrcProp.PropertyData);

                                }
                                else if (string.Compare(extSrcProp.PropertyName, "PAGE_SIZE", true) == 0)
                                {

                                    func = 280;
                                    AXLConnectionConfig.RequestItem.AXLSearchCount = int.Parse(extSrcProp.PropertyData);

                                }
                            }
                        }
                    }
                }
                func = 290;
                //Taking default values incase invalid registry values are present or there is error in retrieving from CMProperties
                if (AXLConnectionConfig.RequestItem.AXLTimeout < 0)
                {
                    AXLConnectionConfig.RequestItem.AXLTimeout = 15000;
                }

                func = 300;
                if (AXLConnectionConfig.RequestItem.AXLSearchCount < 0)
                {
                    // Likewise a negative search count becomes 5000.
                    AXLConnectionConfig.RequestItem.AXLSearchCount = 5000;
                }

                func = 310;
                // The result of this request alone decides whether the test passed.
                hr = m_BRADATORRequestMgr.ExecuteRequest(AXLConnectionConfig);
                if (hr == ReturnCodes.NoErrors)
                {
                    func = 320;
                    if (setCiscoVersion)
                    {
                        // First positions the request on its result item so MajorCCMVersion can be
                        // read; CCMConnectivityData compares that value with "4", "5" and "6".
                        hr = AXLConnectionConfig.First();
                        //m_CiscoVersion is set, if the connection is successful.
                        //m_CiscoVersion would be checked in the caller function to determine the request to be made.
                        m_CiscoVersion = AXLConnectionConfig.RequestItem.MajorCCMVersion;
                    }
                    SetStatusTxt(stringconstants.TEXT_CM_CONNECTION_SUCCESS);
                }
                else
                {
                    func = 330;
                    // On failure the real error is displayed and logged first. LastError and the
                    // return value are then set to ErrAlreadyReported, so btnUpdate_Click's
                    // failure branch, which passes LastError to SetStatusTxtAndError, receives
                    // that code rather than the original one.
                    String errorString = stringconstants.TEXT_CM_CONNECTION_FAILURE + " " + stringconstants.TEXT_CHECK_CONN_DETAILS;

                    //Log the last Error from IAACMRequestMgr 
                    SetStatusTxtAndError(errorString, m_BRADATORRequestMgr.LastError,
                        m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);

                    // Overwrite the last stored error in the Request manager as Test Connection Failure
                    m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
                    hr = ReturnCodes.ErrAlreadyReported;
                }
            }
            finally
            {
                // Releases the lock only when this call took it, which is the case for
                // btnTest_Click but not for CCMConnectivityData.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            // This catch logs under m_ModuleID rather than "WEB_UI", with errorlocid + 10 and the
            // last func reached.
            GlobalLogException(errorlocid + 10, func, m_ModuleID, GetType().Name, "CCMConnectivity.TestConnection", ex.GetType().FullName, ex.ToString());
            hr = E_EXCEPTION;
            HandlePageException(ex, false);
        }
        finally
        {
            ExtSourcePropConfig = null;
            response = null;
            respEnumerator = null;
            extSrcProp = null;
            AXLConnectionConfig = null;
        }
        // Returns NoErrors, the result of First when the version was read, ErrAlreadyReported
        // after a failed test, a lock error, or E_EXCEPTION.
        return hr;
    }
}
