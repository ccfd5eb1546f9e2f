using System;
using System.Web;
using System.Web.Profile;
using System.Data;
using System.Collections;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Code behind fiele of "LDAPDirConnectivity.aspx"
/// This is the details page for the settings 
/// </summary>
public class LDAPDirConnectivity : PageEx, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Page controls that the load, save and test methods below read and write directly; the three
    /// fieldsets and the button area are typed only as generic HTML elements.
    /// </summary>
    protected ValidationSummary ValidationSummary1;
    protected Label lblError;
    protected DropDownList ddl_DirPlatform;
    protected TextBox txtHostName;
    protected RequiredFieldValidator reqFldHN;
    protected TextBox txtHostPort;
    protected RequiredFieldValidator reqfldHP;
    protected RangeValidator rvfldHP;
    protected Label lblHostPortLenFmt;
    protected DropDownList ddl_ProtocolVersion;
    protected CheckBox chkUseSSL;
    protected HtmlGenericControl fldset_Connection;
    protected TextBox txtUserName;
    protected RequiredFieldValidator reqfldUN;
    protected TextBox txtPassword;
    protected RequiredFieldValidator reqfldPassword;
    protected HtmlGenericControl fldset_Authentication;
    protected TextBox txtBaseDN;
    protected RequiredFieldValidator reqfldBDN;
    protected TextBox txtObjectClass;
    protected RequiredFieldValidator reqfldOC;
    protected HtmlGenericControl fldset_Container;
    protected Button btnUpdate;
    protected Button btnTest;
    protected HtmlGenericControl fldButtons;

    /// <summary>
    /// Typed view of the request's profile; the as cast yields null rather than throwing when the
    /// profile is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return Context.Profile as DefaultProfile; }
    }

    /// <summary>
    /// Typed view of the running application object; like Profile, the as cast yields null when the
    /// instance is of another type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return this.Context.ApplicationInstance as ASP.global_asax; }
    }

    // The page is intialized only when the connection is established.
    // The page can only be loaded in connected state.

    #region FUNCTIONS Implementing abstract defintions in the base class
    protected override void InitializePage(object sender, EventArgs e)
    {
        // FUNCTION_NAME and runStatus only feed the exception log, where runStatus marks the last
        // step reached before a failure.
        const string FUNCTION_NAME = "LDAPDirConnectivity.InitializePage";
        int runStatus = 101;
        try
        {
            // Only a first load reloads from the store: both session entries are cleared so a
            // password or cached request left from an earlier visit in the same session is not
            // reused, then GetExternalSourceProperties sets them again from the stored properties.
            // Postbacks keep the cached object, which every event handler on this page reads.
            if (!IsPostBack)
            {
                runStatus = 120;
                Session["PASSTHROUGH_PASSWORD"] = null;
                Session["ExtSrcProp"] = null;
                this.GetExternalSourceProperties(true);
            }
        }
        catch (Exception exc)
        {
            // Failures are logged with code 10200 and the step reached, then passed to the base
            // page handler; the method itself returns normally.
            this.GlobalLogException(10200, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            base.HandlePageException(exc, false);
        }
        return;
    }

    protected override bool AllowInOffline
    {
        // Returning false marks the page as not allowed in offline mode; the base page decides
        // what that means for the request.
        get { return false; }
    }

    protected override string PageTitle
    {
        get { return stringconstants.LDAP_DIRCONNECT_TITLE; }
    }

    protected override bool IsOnlineLogin
    {
        // Both accessors forward to the master page; the direct cast throws InvalidCastException
        // if Master is of another type.
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }


    protected override void SetErrorText(string txt, bool addBullet)
    {
        // With addBullet the text is prefixed through AppendBulletBeforeStr, the same helper
        // ResetUI uses for every validator message, so page errors and validator errors carry the
        // same bullet.
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }

        // ResetUI hides and empties this label, so making it visible here is needed for the text
        // to appear.
        lblError.Text = txt;
        lblError.Visible = true;
        return;
    }

    protected override string GetErrorText()
    {
        // Returns whatever the label holds, which is an empty string after ResetUI has run and no
        // error was set since.
        string txt = lblError.Text;
        return txt;
    }


    /// <summary>
    /// Initializes all controls on the UI by resetting them to their 
    /// default values. 
    /// </summary>
    protected override BRADATOR.ReturnCodes ResetUI()
    {
        // The password mask and the button wiring run on every call; captions, validator texts and
        // the help link are set only on a first load, since view state carries those control
        // properties across postbacks.
        const string FUNCTION_NAME = "LDAPDirConnectivity.ResetUI";
        int runStatus = 101;

        try
        {
            // The base reset runs before this page's own settings, so the values below are the
            // ones left in place.
            base.ResetUI();

            lblError.Visible = false;
            lblError.Text = string.Empty;

            // Puts the asterisk mask into the box's value attribute so the page shows asterisks
            // instead of the stored password. A posted value equal to this exact mask is read as
            // unchanged by SetControlsValues, SetExternalSourceProperties, TestLDAPConnection and
            // UpdateSession, so the mask text must stay identical in all of those places.
            txtPassword.Attributes.Add("Value", "***************");

            if (!IsPostBack)
            {
                runStatus = 150;

                // Selecting the whole box on focus lets typing replace the mask outright rather
                // than being appended to the asterisks, which would otherwise be posted as a new
                // password.
                txtPassword.Attributes.Add("onfocus", "this.select();");

                // Assign text values to various buttons and controls
                this.btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
                this.btnTest.Text = stringconstants.IMAGE_BTN_TEST;
                this.chkUseSSL.Text = stringconstants.TEXT_USESSL;
                this.lblHostPortLenFmt.Text = stringconstants.LBL_INPUT_FORMAT_1TOMAXINT;

                runStatus = 200;
                // Each message is built as bullet, the incorrect-value text, the field label, then
                // a try-again hint; the port range validator ends with the range hint instead.
                this.reqFldHN.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_HOSTNAME2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);
                this.rvfldHP.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_HOSTPORT2 + ". " + stringconstants.VALIDATION_RANGE_SPECIFIED);
                this.reqfldHP.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_HOSTPORT2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);
                this.reqfldUN.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_USER_NAME + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);
                this.reqfldPassword.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_PASSWORD2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);
                this.reqfldBDN.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_BASEDN2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);
                this.reqfldOC.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_INCORRECT_PROPERTY_VALUE + " " + stringconstants.LBL_OBJECTCLASS2 + ". " + stringconstants.VALIDATION_CORRECT_VALUE_TRYAGAIN);

                runStatus = 250;

                // Points the page's help link at this page's topic key.
                base.UpadateHelpLink("ldapdirconnectivity");
            }

            runStatus = 300;
            // Runs on postbacks too: each call enables both buttons with their image and caption
            // and attaches the click handlers.
            base.EnableBtn(ref btnUpdate, true, "Images/Save.gif", stringconstants.IMAGE_BTN_UPDATE, new EventHandler(this.btnUpdate_Click));
            base.EnableBtn(ref btnTest, true, "Images/test.gif", stringconstants.IMAGE_BTN_TEST, new EventHandler(this.btnTest_Click));
        }
        catch (Exception exc)
        {
            // Errors are logged and handed to the base handler, yet the method still reports
            // NoErrors to its caller.
            this.GlobalLogException(10100, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            base.HandlePageException(exc, false);
        }

        return BRADATOR.ReturnCodes.NoErrors;
    }

    // overrides the base class method
    protected override string GetCommonErrorString(BRADATOR.ReturnCodes Error, out bool HideDetails)
    {
        // HideDetails starts false; the five connection, authentication, bind and init failures
        // share one message plus a hint to check the connection details, and every other code goes
        // to the base mapping, which must assign HideDetails itself as an out parameter.
        HideDetails = false;

        switch (Error)
        {
            case BRADATOR.ReturnCodes.DSClientANACommunicationError:
            case BRADATOR.ReturnCodes.DSClientANSAuthenticationFailed:
            case BRADATOR.ReturnCodes.DSClientANSLDAPBindFailed:
            case BRADATOR.ReturnCodes.DSClientANSLDAPInitFailed:
            case BRADATOR.ReturnCodes.RequestHandlerANACommunicationError:
                return (stringconstants.TEXT_LDAP_CONNECTION_FAILURE + " " + stringconstants.TEXT_CHECK_CONN_DETAILS);

            default:
                break;
        }

        return (base.GetCommonErrorString(Error, out HideDetails));
    }
    #endregion FUNCTIONS Implementing abstract defintions in the base class


    #region OVERRIDDEN FUNCTIONS

    // overrides the base class
    public override BRADATOR.ReturnCodes AllowedForCiscoVersion(Object Value)
    {
        // If Value's runtime type name matches ObjName, compared case-insensitively, the base
        // check runs with null instead of Value; anything else, null included, is passed through
        // unchanged. Example: an object whose type name equals ObjName gives the same result as
        // AllowedForCiscoVersion(null), the form DoLDAPFieldMapping and UpdateExtSourceRuleItems
        // call directly.
        if (Value != null)
        {
            if (string.Compare(Value.GetType().Name, ObjName, true) == 0)
            {
                return (base.AllowedForCiscoVersion(null));
            }
        }

        return (base.AllowedForCiscoVersion(Value));
    }

    #endregion OVERRIDDEN FUNCTIONS



    #region EVENT HANDLERS
    /// <summary>
    /// Called when the update button is clciked
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Save: writes the changed settings, then refreshes the cache, field mappings and rule
        // items; taking the lock is left to SetExternalSourceProperties.
        this.SetExternalSourceProperties(true);
    }

    protected void btnTest_Click(object sender, EventArgs e)
    {
        // Test: sends the values currently on the form, not the stored ones, in a search-test
        // request and reports the outcome in the status text.
        this.TestLDAPConnection(true);
    }

    protected void ddl_DirPlatform_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Platform change: refills port, base DN and object class with defaults for the new
        // platform, or restores the stored values when platform and SSL match the stored pair
        // again.
        this.SetControlsValues(sender, true);
    }

    protected void chkUseSSL_CheckedChanged(object sender, EventArgs e)
    {
        // SSL change: only the port is refilled, unless platform and SSL now match the stored
        // pair, in which case stored port, base DN and object class come back.
        this.SetControlsValues(sender, true);
    }
    #endregion EVENT HANDLERS


    public BRADATOR.ReturnCodes SetControlsValues(object sender, bool Lock)
    {
        // Reads only the cached Session["ExtSrcProp"] object and the form, so
        // GetExternalSourceProperties must have run on an earlier request; without that entry the
        // first lookup throws and the exception is logged and handed to the page handler.
        const string FUNCTION_NAME = "LDAPDirConnectivity.SetControlsValues";
        int runStatus = 101;
        BRADATOR.IExtSourceProp pExtSrcProp = null;
        BRADATOR.IDataItem pDataItem = null;
        // retVal starts as -1 and becomes NoErrors only after every step has passed; early exits
        // return their own codes instead.
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        string sCurrentDirPlatform = null;
        string sCurrentUseSSL = null;

        try
        {
            // LockWrite receives the caller's Lock flag; any code other than NoErrors ends the
            // method here with a lock-failure status and ErrAlreadyReported, since the error text
            // is already on the page and callers need not report it again.
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            // Everything after the lock sits in try/finally so UnlockWriteNHeartbeat runs on every
            // exit, early returns and exceptions included, before the outer catch sees an
            // exception.
            try
            {
                // if the password session containes a non-empty string or a non-null string and the password textbox also contains a usable string then the password in the session must be updated to reflect the new password in the textbox.
                if (!(txtPassword.Text.Equals("***************")) && !String.IsNullOrEmpty(txtPassword.Text))
                {
                    Session["PASSTHROUGH_PASSWORD"] = txtPassword.Text;
                }

                // With no session password, the mask attribute added in ResetUI is removed so an
                // absent password is not displayed as asterisks.
                if (Session["PASSTHROUGH_PASSWORD"] == null)
                {
                    txtPassword.Attributes.Remove("Value");
                }

                runStatus = 120;
                // The cached request from GetExternalSourceProperties, indexed by PropertyName,
                // holds the stored values the form is compared against.
                BRADATOR.ConfigurationRequestClass configRequest = (BRADATOR.ConfigurationRequestClass)Session["ExtSrcProp"];

                runStatus = 130;
                // A missing PLATFORM or PASSTHROUGH_SSL item leaves its string null; null never
                // equals the list's selected value nor YES or NO, so the stored-values branch
                // below is skipped.
                configRequest.GetItemFromIndex("PropertyName", "PLATFORM", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    sCurrentDirPlatform = pExtSrcProp.PropertyData;
                }

                runStatus = 140;
                configRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_SSL", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    sCurrentUseSSL = pExtSrcProp.PropertyData;
                }

                // The sender's runtime type name picks the branch below, so only an exact
                // DropDownList or CheckBox sender is handled; any other sender leaves the boxes
                // unchanged when the form differs from the stored pair.
                string sSenderControlName = sender.GetType().Name;

                // When the form matches the stored platform and SSL setting again, the stored
                // port, base DN and object class are restored instead of defaults. Example: stored
                // AD with SSL NO; ticking SSL sets port 636 through the CheckBox branch, and
                // unticking it again matches the stored pair and brings back the stored port.
                if ((ddl_DirPlatform.SelectedValue == sCurrentDirPlatform) && ((chkUseSSL.Checked == true && sCurrentUseSSL == "YES") || (chkUseSSL.Checked == false && sCurrentUseSSL == "NO")))
                {
                    runStatus = 150;
                    // A stored item missing from the cache leaves the matching box as it was
                    // posted.
                    configRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_PORT", out pDataItem);
                    if (pDataItem != null)
                    {
                        pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                        txtHostPort.Text = pExtSrcProp.PropertyData;
                    }

                    runStatus = 160;
                    configRequest.GetItemFromIndex("PropertyName", "BASE_DN", out pDataItem);
                    if (pDataItem != null)
                    {
                        pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                        txtBaseDN.Text = pExtSrcProp.PropertyData;
                    }

                    runStatus = 170;
                    configRequest.GetItemFromIndex("PropertyName", "OBJECT_CLASS", out pDataItem);
                    if (pDataItem != null)
                    {
                        pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                        txtObjectClass.Text = pExtSrcProp.PropertyData;
                    }
                }
                else if (sSenderControlName == "DropDownList")
                {
                    // A new platform resets port, base DN and object class to that platform's
                    // defaults, with the port chosen by the SSL box. A platform value other than
                    // DCD, AD or IP leaves all three boxes as posted.
                    runStatus = 180;
                    if (ddl_DirPlatform.SelectedValue == "DCD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "8405";
                        }
                        else
                        {
                            txtHostPort.Text = "8404";
                        }

                        txtBaseDN.Text = "ou=Users, o=cisco.com";
                        txtObjectClass.Text = "inetOrgPerson";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "AD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "389";
                        }

                        // For AD and IP the base DN box is emptied rather than given a default
                        // value.
                        txtBaseDN.Text = "";
                        txtObjectClass.Text = "contact";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "IP")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "10271";
                        }

                        txtBaseDN.Text = "";
                        txtObjectClass.Text = "inetOrgPerson";
                    }
                }
                else if (sSenderControlName == "CheckBox")
                {
                    // Toggling SSL changes only the port, choosing the SSL or non-SSL default for
                    // the selected platform; base DN and object class keep what the user typed.
                    runStatus = 180;
                    if (ddl_DirPlatform.SelectedValue == "DCD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "8405";
                        }
                        else
                        {
                            txtHostPort.Text = "8404";
                        }
                    }
                    else if (ddl_DirPlatform.SelectedValue == "AD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "389";
                        }
                    }
                    else if (ddl_DirPlatform.SelectedValue == "IP")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "10271";
                        }
                    }
                }

                retVal = BRADATOR.ReturnCodes.NoErrors;
            }
            finally
            {
                // Releases with the same Lock flag that was passed to LockWrite.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10200, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            // Exceptions turn into ErrExceptions after being logged under the step reached and
            // handed to the page handler.
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes SetControlsDBValues(bool Lock, BRADATOR.ConfigurationRequestClass objConfigRequest)
    {
        // Fills the form from a freshly read request object, such as the one
        // GetExternalSourceProperties passes in with Lock false. Platform defaults are written
        // first and then overwritten by whichever stored items exist, so a missing item falls back
        // to its default. Example: stored IP with SSL YES and no PASSTHROUGH_HOST_PORT item ends
        // with port 636; with that item present its stored value wins.
        const string FUNCTION_NAME = "LDAPDirConnectivity.SetControlsDBValues";
        int runStatus = 101;
        BRADATOR.IExtSourceProp pExtSrcProp = null;
        BRADATOR.IDataItem pDataItem = null;
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);

        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                runStatus = 120;
                // each of these validations consist of searching the db query results for an item with the specified property name.
                objConfigRequest.GetItemFromIndex("PropertyName", "PLATFORM", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    // FindByValue gives null for an unknown stored value, IndexOf then gives -1
                    // and the list is left with no selection, so none of the platform branches
                    // below match.
                    ddl_DirPlatform.SelectedIndex = ddl_DirPlatform.Items.IndexOf(ddl_DirPlatform.Items.FindByValue(pExtSrcProp.PropertyData));
                    if (ddl_DirPlatform.SelectedValue == "DCD")
                    {
                        // These port defaults assume SSL off; the PASSTHROUGH_SSL step below
                        // recomputes the port once the checkbox is known. For AD and IP the base
                        // DN box keeps whatever it already held.
                        txtHostPort.Text = "8404";
                        txtBaseDN.Text = "ou=Users, o=cisco.com";
                        txtObjectClass.Text = "inetOrgPerson";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "AD")
                    {
                        txtHostPort.Text = "389";
                        txtObjectClass.Text = "contact";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "IP")
                    {
                        txtHostPort.Text = "10271";
                        txtObjectClass.Text = "inetOrgPerson";
                    }
                }

                runStatus = 130;
                objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_SSL", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    // Any stored value other than YES, an empty one included, unticks the box.
                    if (pExtSrcProp.PropertyData == "YES")
                    {
                        chkUseSSL.Checked = true;
                    }
                    else
                    {
                        chkUseSSL.Checked = false;
                    }

                    // Same platform defaults as in SetControlsValues, now using the stored SSL
                    // setting; without a PASSTHROUGH_SSL item the non-SSL port from the step above
                    // stays.
                    if (ddl_DirPlatform.SelectedValue == "DCD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "8405";
                        }
                        else
                        {
                            txtHostPort.Text = "8404";
                        }

                        txtBaseDN.Text = "ou=Users, o=cisco.com";
                        txtObjectClass.Text = "inetOrgPerson";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "AD")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "389";
                        }

                        txtObjectClass.Text = "contact";
                    }
                    else if (ddl_DirPlatform.SelectedValue == "IP")
                    {
                        if (chkUseSSL.Checked == true)
                        {
                            txtHostPort.Text = "636";
                        }
                        else
                        {
                            txtHostPort.Text = "10271";
                        }

                        txtObjectClass.Text = "inetOrgPerson";
                    }
                }

                runStatus = 140;
                objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_NAME", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    txtHostName.Text = pExtSrcProp.PropertyData;
                }

                runStatus = 150;
                objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_PORT", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    // A stored port replaces the default derived from platform and SSL.
                    txtHostPort.Text = pExtSrcProp.PropertyData;
                }

                runStatus = 160;
                objConfigRequest.GetItemFromIndex("PropertyName", "PROTOCOL_VERSION", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    // An unknown protocol version clears the selection the same way an unknown
                    // platform does.
                    ddl_ProtocolVersion.SelectedIndex = ddl_ProtocolVersion.Items.IndexOf(ddl_ProtocolVersion.Items.FindByValue(pExtSrcProp.PropertyData));
                }

                runStatus = 170;
                objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_USER_DN", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    txtUserName.Text = pExtSrcProp.PropertyData;
                }

                runStatus = 180;
                // The stored password is put only into the session, not into the box; an empty
                // stored password removes the mask attribute so the box renders blank.
                objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_PASSWORD", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    // password is kept hidden from client side.
                    if (!String.IsNullOrEmpty(pExtSrcProp.PropertyData))
                    {
                        Session["PASSTHROUGH_PASSWORD"] = pExtSrcProp.PropertyData;
                    }
                    else
                    {
                        txtPassword.Attributes.Remove("Value");
                    }
                }

                runStatus = 190;
                // Stored base DN and object class replace the platform defaults set above.
                objConfigRequest.GetItemFromIndex("PropertyName", "BASE_DN", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    txtBaseDN.Text = pExtSrcProp.PropertyData;
                }

                runStatus = 200;
                objConfigRequest.GetItemFromIndex("PropertyName", "OBJECT_CLASS", out pDataItem);
                if (pDataItem != null)
                {
                    pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                    txtObjectClass.Text = pExtSrcProp.PropertyData;
                }

                retVal = BRADATOR.ReturnCodes.NoErrors;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10300, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes GetExternalSourceProperties(bool Lock)
    {
        // Reads the stored directory properties, caches the request in the session and fills the
        // form; InitializePage calls it on a first load only.
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        const string FUNCTION_NAME = "LDAPDirConnectivity.GetExternalSourceProperties";
        int runStatus = 101;
        BRADATOR.ConfigurationRequestClass pLDAPConfRqstObj = null;

        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                runStatus = 120;
                // Builds a read of the ext-source property configuration with an empty
                // CfgPReference and at most 100 records; every later lookup on this page depends
                // on the records held in this object.
                pLDAPConfRqstObj = new BRADATOR.ConfigurationRequestClass();
                pLDAPConfRqstObj.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                pLDAPConfRqstObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                pLDAPConfRqstObj.RequestItem.CfgPReference = "";
                pLDAPConfRqstObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourcePropConfiguration;
                pLDAPConfRqstObj.RequestItem.MaxRecords = 100;

                runStatus = 130;
                // Note the INDEX used for search
                pLDAPConfRqstObj.ResetObject();
                pLDAPConfRqstObj.AddIndex("PropertyName");

                // On failure the status text is set from the manager's errors and
                // ErrAlreadyReported is returned, leaving the session entry as InitializePage
                // cleared it.
                retVal = m_BRADATORRequestMgr.ExecuteRequest(pLDAPConfRqstObj);
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    runStatus = 140;
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to load. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                // The request object is stored under ExtSrcProp before the form is filled; later
                // handlers read their stored values from this entry.
                runStatus = 150;
                // update the UI with requested items
                Session.Add("ExtSrcProp", pLDAPConfRqstObj);

                // Passes false because this call already went through LockWrite with the caller's
                // flag.
                SetControlsDBValues(false, pLDAPConfRqstObj);
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10400, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes GetExternalSourceHeaderConfiguration(bool Lock, out string SourceUniqueRef)
    {
        // Finds the SourceUniqueRef of the first source whose type matches either of the two
        // CommonDefs source types; SetExternalSourceProperties stamps that reference on every
        // changed property. With no match the read still returns NoErrors and SourceUniqueRef
        // stays null.
        const string FUNCTION_NAME = "LDAPDirConnectivity.GetExternalSourceHeaderConfiguration";
        int runStatus = 101;
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        BRADATOR.ConfigurationRequestClass pBRADATORCfgRqstObj = null;
        BRADATOR.ExtSourceDetailsClass pExtSrcDetail = null;
        BRADATOR.ExtSourceDetailsResponse pExtSrcDetails = null;
        BRADATOR.IEnumerator pEnumerator = null;
        SourceUniqueRef = null;
        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                runStatus = 120;
                pBRADATORCfgRqstObj = new BRADATOR.ConfigurationRequestClass();
                pBRADATORCfgRqstObj.RequestType = BRADATOR.RequestTypes.ReqTypeGet;
                pBRADATORCfgRqstObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeCfgRead;
                pBRADATORCfgRqstObj.RequestItem.CfgPReference = "";
                // Reads up to 1000 source-detail records.
                pBRADATORCfgRqstObj.RequestItem.CfgType = BRADATOR.ICDConfigurationType.ExtSourceDetailsConfiguration;
                pBRADATORCfgRqstObj.RequestItem.MaxRecords = 1000;

                runStatus = 130;
                retVal = m_BRADATORRequestMgr.ExecuteRequest(pBRADATORCfgRqstObj);
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    runStatus = 140;
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to load. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                runStatus = 150;
                pExtSrcDetails = (BRADATOR.ExtSourceDetailsResponse)pBRADATORCfgRqstObj.Response;
                pEnumerator = pExtSrcDetails;
                // The enumerator is reset before the loop, which runs while Next returns NoErrors
                // and reads the current record from ResponseItem.
                pEnumerator.Reset();

                runStatus = 160;
                while ((pEnumerator.Next() == BRADATOR.ReturnCodes.NoErrors))
                {
                    pExtSrcDetail = (BRADATOR.ExtSourceDetailsClass)pExtSrcDetails.ResponseItem;
                    // Source types are compared case-insensitively, and the first match ends the
                    // loop, so later matching records are ignored.
                    if ((string.Compare(pExtSrcDetail.SourceType, CommonDefs.CCM_SOURCE_TYPE, true) == 0) || (string.Compare(pExtSrcDetail.SourceType, CommonDefs.CCMH_SOURCE_TYPE, true) == 0))
                    {
                        SourceUniqueRef = pExtSrcDetail.SourceUniqueRef;
                        LogEvent(BRADATOR.LogLevels.DebugLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "CCMSource found. SourceType: " + pExtSrcDetail.SourceType + ", SourceUniqueRef: " + pExtSrcDetail.SourceUniqueRef);
                        break;
                    }
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10500, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes SetExternalSourceProperties(bool Lock)
    {
        // Saves the form: only properties whose value differs from the cached
        // Session["ExtSrcProp"] value are sent, each stamped with the source's SourceUniqueRef.
        // After a successful write the cache is brought up to date, field mappings are rebuilt and
        // rule items updated; any failure stops the chain with ErrAlreadyReported. Example: if
        // only the host name changed, the request holds one item and a single ExecuteRequest runs.
        const string FUNCTION_NAME = "LDAPDirConnectivity.SetExternalSourceProperties";
        int runStatus = 101;
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        BRADATOR.ExtSourcePropRequestClass pExtSrcPropRqst = null;
        BRADATOR.ExtSourcePropClass pExtSrcProp = null;
        BRADATOR.ConfigurationRequestClass pBRADATORSessCfgRqstObj = null;
        BRADATOR.IDataItem pDataItem = null;
        string sourceUniqueRef = null;
        // bDisable records whether DisableCUCMSource actually disabled the source, so the finally
        // block re-enables it only in that case.
        bool bDisable = false;
        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            // Runs after the lock is taken but before the inner try, so on failure it releases the
            // lock itself: the finally block below has not been entered yet.
            retVal = this.DisableCUCMSource(false, out bDisable, false);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                this.SetStatusTxtCommonMgrErrors();
                UnlockWriteNHeartbeat(Lock);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                runStatus = 120;
                // Lock false, since this method has already passed its own flag to LockWrite.
                retVal = this.GetExternalSourceHeaderConfiguration(false, out sourceUniqueRef);
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    runStatus = 130;
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to load. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                // The cached request holds the stored values; each check below looks up one
                // property in it and compares it with the form.
                pBRADATORSessCfgRqstObj = (BRADATOR.ConfigurationRequestClass)Session["ExtSrcProp"];

                runStatus = 140;
                // The update request starts empty; each changed property adds one slot with
                // AddInfoItems(1), moves onto it with Next and then fills it, in that order.
                pExtSrcPropRqst = new BRADATOR.ExtSourcePropRequestClass();
                pExtSrcPropRqst.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourcePropUpdate;
                pExtSrcPropRqst.Reset();
                pExtSrcPropRqst.Clear();

                runStatus = 150;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PLATFORM", out pDataItem);
                // String != compares contents, so an unchanged platform adds nothing; the cast
                // expects the item to be present in the cache.
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != ddl_DirPlatform.SelectedValue)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PLATFORM";
                    pExtSrcProp.PropertyData = ddl_DirPlatform.SelectedValue;
                }

                runStatus = 160;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_NAME", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != txtHostName.Text)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PASSTHROUGH_HOST_NAME";
                    pExtSrcProp.PropertyData = txtHostName.Text;
                }

                runStatus = 170;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_PORT", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != txtHostPort.Text)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PASSTHROUGH_HOST_PORT";
                    pExtSrcProp.PropertyData = txtHostPort.Text;
                }

                runStatus = 180;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PROTOCOL_VERSION", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != ddl_ProtocolVersion.SelectedValue)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PROTOCOL_VERSION";
                    pExtSrcProp.PropertyData = ddl_ProtocolVersion.SelectedValue;
                }

                runStatus = 190;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PASSTHROUGH_SSL", out pDataItem);
                // SSL is stored as YES or NO; an item is added when the box disagrees with the
                // stored text, and a stored value other than YES or NO counts as a change either
                // way.
                if ((chkUseSSL.Checked == true && ((BRADATOR.IExtSourceProp)pDataItem).PropertyData != "YES") || (chkUseSSL.Checked == false && ((BRADATOR.IExtSourceProp)pDataItem).PropertyData != "NO"))
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PASSTHROUGH_SSL";
                    if (chkUseSSL.Checked == true)
                    {
                        pExtSrcProp.PropertyData = "YES";
                    }
                    else
                    {
                        pExtSrcProp.PropertyData = "NO";
                    }                        
                }

                runStatus = 200;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PASSTHROUGH_USER_DN", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != txtUserName.Text)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PASSTHROUGH_USER_DN";
                    pExtSrcProp.PropertyData = txtUserName.Text;
                }

                runStatus = 210;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PASSTHROUGH_PASSWORD", out pDataItem);
                // The comparison uses the session password when the box posts the mask and the
                // posted text otherwise. Example: mask posted and the session holding the stored
                // password adds no item; a new text x posted adds an item with x, which also
                // becomes the session password.
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != (txtPassword.Text.Equals("***************") ? (string)Session["PASSTHROUGH_PASSWORD"] : txtPassword.Text))
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "PASSTHROUGH_PASSWORD";
                    if (!(txtPassword.Text.Equals("***************")))
                    {
                        pExtSrcProp.PropertyData = txtPassword.Text;
                        Session["PASSTHROUGH_PASSWORD"] = pExtSrcProp.PropertyData;
                    }
                    else
                    {
                        pExtSrcProp.PropertyData = (string)Session["PASSTHROUGH_PASSWORD"];
                    }
                }

                runStatus = 220;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "BASE_DN", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != txtBaseDN.Text)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "BASE_DN";
                    pExtSrcProp.PropertyData = txtBaseDN.Text;
                }

                runStatus = 230;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "OBJECT_CLASS", out pDataItem);
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != txtObjectClass.Text)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "OBJECT_CLASS";
                    pExtSrcProp.PropertyData = txtObjectClass.Text;
                }

                runStatus = 240;
                pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "PLATFORM", out pDataItem);
                // PLATFORM is compared again against the cache, which UpdateSession has not
                // changed yet, so a platform change also sends UNIQUE_PROPERTY with the attribute
                // name for the new platform. Example: AD to DCD sends two items, PLATFORM and
                // UNIQUE_PROPERTY.
                if (((BRADATOR.IExtSourceProp)pDataItem).PropertyData != ddl_DirPlatform.SelectedValue)
                {
                    pExtSrcPropRqst.AddInfoItems(1);
                    pExtSrcPropRqst.Next();
                    pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                    pExtSrcProp.SourceUniqueRef = sourceUniqueRef;
                    pExtSrcProp.PropertyName = "UNIQUE_PROPERTY";
                    if (ddl_DirPlatform.SelectedValue == "DCD")
                    {
                        pExtSrcProp.PropertyData = "ciscoatGUID";
                    }
                    else if (ddl_DirPlatform.SelectedValue == ("AD"))
                    {
                        pExtSrcProp.PropertyData = "distinguishedName";
                    }
                    else if (ddl_DirPlatform.SelectedValue == ("IP"))
                    {
                        pExtSrcProp.PropertyData = "entrydn";
                    }
                }

                runStatus = 250;
                // With nothing changed no request is sent, but the cache update, field mapping and
                // rule item steps still run.
                if (pExtSrcPropRqst.Count != 0)
                {
                    retVal = m_BRADATORRequestMgr.ExecuteRequest(pExtSrcPropRqst);
                }
                else
                {
                    retVal = BRADATOR.ReturnCodes.NoErrors;
                }

                runStatus = 300;
                if (retVal == BRADATOR.ReturnCodes.NoErrors)
                {
                    // Copies the form values into the cached items so the next save compares
                    // against what was just written.
                    UpdateSession((BRADATOR.ConfigurationRequestClass)Session["ExtSrcProp"]);

                                        
                    runStatus = 400;
                    // Field mapping reads LDAP_SYS_CONFIG from the cache, an item UpdateSession
                    // does not touch.
                    retVal = DoLDAPFieldMapping(ddl_DirPlatform.SelectedValue, sourceUniqueRef);
                    if (retVal != BRADATOR.ReturnCodes.NoErrors)
                    {
                        LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to update filed mappings. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                        SetStatusTxtCommonMgrErrors();
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }

                    runStatus = 600;
                    // UpdateExtSourceRuleItems sets its own status text on failure, so only the
                    // return code is passed on here; Lock is false for the same reason as above.
                    retVal = UpdateExtSourceRuleItems(ddl_DirPlatform.SelectedValue, sourceUniqueRef, false);
                    if (retVal != BRADATOR.ReturnCodes.NoErrors)
                    {
                        return BRADATOR.ReturnCodes.ErrAlreadyReported;
                    }
                }
                else
                {
                    runStatus = 700;
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to set. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                // The success text is set only when the write, the mapping and the rule update
                // have all passed.
                SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
            }
            finally
            {
                // Re-enables the source on every exit once it was disabled, failed writes and
                // exceptions included, before the lock is released.
                if (bDisable)
                {
                    this.EnableCUCMSource(false);
                }

                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10600, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes TestLDAPConnection(bool Lock)
    {
        // Tests the connection with the values now on the form without saving them; only the
        // session password may change here.
        const string FUNCTION_NAME = "LDAPDirConnectivity.TestLDAPConnection";
        int runStatus = 101;
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        BRADATOR.ExtSourcePropRequestClass pExtSrcPropRqst = null;
        BRADATOR.ExtSourcePropClass pExtSrcProp = null;
        BRADATOR.ConfigurationRequestClass pBRADATORSessCfgRqstObj = null;
        BRADATOR.IDataItem pDataItem = null;

        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 110;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                pBRADATORSessCfgRqstObj = (BRADATOR.ConfigurationRequestClass)Session["ExtSrcProp"];

                // SEARCH_SCOPE is not shown on the form, so it is fetched from the cache;
                // pDataItem stays null when the item is absent.
                retVal = pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "SEARCH_SCOPE", out pDataItem);

                runStatus = 150;
                pExtSrcPropRqst = new BRADATOR.ExtSourcePropRequestClass();
                pExtSrcPropRqst.RequestType = BRADATOR.RequestTypes.ReqTypeConfigUpdate;
                pExtSrcPropRqst.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeExtSourcePropSearchTest;
                pExtSrcPropRqst.Reset();

                // Nine slots are reserved up front, one per property filled below, and Next moves
                // to each in turn; adding a property to the test means raising this count.
                pExtSrcPropRqst.AddInfoItems(9);

                runStatus = 200;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PLATFORM";
                pExtSrcProp.PropertyData = ddl_DirPlatform.SelectedValue;

                runStatus = 250;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PASSTHROUGH_HOST_NAME";
                pExtSrcProp.PropertyData = txtHostName.Text;

                runStatus = 300;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PASSTHROUGH_HOST_PORT";
                pExtSrcProp.PropertyData = txtHostPort.Text;

                runStatus = 350;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PROTOCOL_VERSION";
                pExtSrcProp.PropertyData = ddl_ProtocolVersion.SelectedValue;

                runStatus = 400;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PASSTHROUGH_SSL";
                if (chkUseSSL.Checked == true)
                {
                    pExtSrcProp.PropertyData = "YES";
                }
                else
                {
                    pExtSrcProp.PropertyData = "NO";
                }

                runStatus = 450;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PASSTHROUGH_USER_DN";
                pExtSrcProp.PropertyData = txtUserName.Text;

                runStatus = 500;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "PASSTHROUGH_PASSWORD";
                // A posted mask sends the session password; any other text, an empty box included,
                // is sent and stored as the session password.
                if (!(txtPassword.Text.Equals("***************")))
                {
                    pExtSrcProp.PropertyData = txtPassword.Text;
                    Session["PASSTHROUGH_PASSWORD"] = pExtSrcProp.PropertyData;
                }
                else
                {
                    pExtSrcProp.PropertyData = (string)Session["PASSTHROUGH_PASSWORD"];
                }

                runStatus = 550;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "BASE_DN";
                pExtSrcProp.PropertyData = txtBaseDN.Text;

                runStatus = 600;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                pExtSrcProp.PropertyName = "OBJECT_CLASS";
                pExtSrcProp.PropertyData = txtObjectClass.Text;

                // Search scope property is not passed back to the UI.
                // However we need this property  when doing the connection test
                runStatus = 650;
                pExtSrcPropRqst.Next();
                pExtSrcProp = (BRADATOR.ExtSourcePropClass)pExtSrcPropRqst.RequestItem;
                // The whole cached item, name included, is copied into the ninth slot; with none
                // cached, SEARCH_SCOPE is sent as the integer value of the subtree scope.
                if (pDataItem != null)
                {
                    retVal = pExtSrcProp.CopyFrom(pDataItem.APIObject, BRADATOR.DataSourceTypes.ExtSourcePropData);
                }
                else
                {
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Search scope property not found. Using default search scope: " + BRADATOR.LDAPSearchScopes.LDAPScopeSubTree);
                    pExtSrcProp.PropertyName = "SEARCH_SCOPE";
                    pExtSrcProp.PropertyData = ((int)BRADATOR.LDAPSearchScopes.LDAPScopeSubTree).ToString();
                }

                runStatus = 700;
                // Success or failure only sets the status text; nothing is written to the cache or
                // the store.
                retVal = m_BRADATORRequestMgr.ExecuteRequest(pExtSrcPropRqst);
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    runStatus = 750;
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Connection test failed. RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtCommonMgrErrors();
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }
                else
                {
                    SetStatusTxt(stringconstants.TEXT_LDAP_CONNECTION_SUCCESS);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10700, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }

    public BRADATOR.ReturnCodes UpdateSession(BRADATOR.ConfigurationRequestClass objConfigRequest)
    {
        // Writes the current form values into the items of the given cached request and skips
        // items it does not hold; it takes no lock and is called by SetExternalSourceProperties
        // only after a successful write. SSL is written as YES or NO, the same form the save
        // compares against.
        const string FUNCTION_NAME = "LDAPDirConnectivity.UpdateSession";
        int runStatus = 101;
        BRADATOR.IExtSourceProp pExtSrcProp = null;
        BRADATOR.IDataItem pDataItem = null;
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);

        try
        {
            runStatus = 110;
            objConfigRequest.GetItemFromIndex("PropertyName", "PLATFORM", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = ddl_DirPlatform.SelectedValue;
            }

            runStatus = 120;
            objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_SSL", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                if (chkUseSSL.Checked == true)
                {
                    pExtSrcProp.PropertyData = "YES";
                }
                else
                {
                    pExtSrcProp.PropertyData = "NO";
                }
            }

            runStatus = 130;
            objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_NAME", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = txtHostName.Text;
            }

            runStatus = 140;
            objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_HOST_PORT", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = txtHostPort.Text;
            }

            runStatus = 150;
            objConfigRequest.GetItemFromIndex("PropertyName", "PROTOCOL_VERSION", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = ddl_ProtocolVersion.SelectedValue;
            }

            runStatus = 160;
            objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_USER_DN", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = txtUserName.Text;
            }

            runStatus = 170;
            objConfigRequest.GetItemFromIndex("PropertyName", "PASSTHROUGH_PASSWORD", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                // Same mask rule as the save: a posted mask keeps the session password, anything
                // else replaces both the item and the session entry.
                if (!(txtPassword.Text.Equals("***************")))
                {
                    pExtSrcProp.PropertyData = txtPassword.Text;
                    Session["PASSTHROUGH_PASSWORD"] = pExtSrcProp.PropertyData;
                }
                else
                {
                    pExtSrcProp.PropertyData = (string)Session["PASSTHROUGH_PASSWORD"];
                }
            }

            runStatus = 180;
            objConfigRequest.GetItemFromIndex("PropertyName", "BASE_DN", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = txtBaseDN.Text;
            }

            runStatus = 190;
            objConfigRequest.GetItemFromIndex("PropertyName", "OBJECT_CLASS", out pDataItem);
            if (pDataItem != null)
            {
                pExtSrcProp = (BRADATOR.IExtSourceProp)pDataItem;
                pExtSrcProp.PropertyData = txtObjectClass.Text;
            }

            retVal = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10800, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }
    
    public BRADATOR.ReturnCodes DoLDAPFieldMapping(string strDirPlatform, string strSourceUniqueRef)
    {
        LDAPFieldMapping pMapManager;
        BRADATOR.IDataItem pDataItem = null;
        BRADATOR.ConfigurationRequestClass pBRADATORSessCfgRqstObj;
        BRADATOR.ReturnCodes ret = (BRADATOR.ReturnCodes)(-1);
        string ldapSysConfig = "";
        // Builds the field mapping for the source from the cached LDAP_SYS_CONFIG flag, which
        // defaults to NO when the item is missing; it takes no lock of its own and sets its own
        // status text on failure.
        string FUNCTION_NAME = "LDAPDirConnectivity.DoLDAPFieldMapping";
        int runStatus = 101;

        try
        {
            pBRADATORSessCfgRqstObj = (BRADATOR.ConfigurationRequestClass)Session["ExtSrcProp"];

            runStatus = 110;
            pBRADATORSessCfgRqstObj.GetItemFromIndex("PropertyName", "LDAP_SYS_CONFIG", out pDataItem);
            if (pDataItem != null)
            {
                ldapSysConfig = ((BRADATOR.IExtSourceProp)pDataItem).PropertyData;
            }
            else
            {
                ldapSysConfig = "NO";
            }

            // The version check with null picks the mapping class: NoErrors selects
            // LDAPFieldMappingCCM4, which also takes the platform, and any other code selects
            // LDAPFieldMappingCCM5, which does not.
            if (AllowedForCiscoVersion(null) == BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 120;
                pMapManager = new LDAPFieldMappingCCM4(strDirPlatform, ldapSysConfig, m_BRADATORRequestMgr, strSourceUniqueRef);
            }
            else
            {
                runStatus = 130;
                pMapManager = new LDAPFieldMappingCCM5(m_BRADATORRequestMgr, ldapSysConfig, strSourceUniqueRef);
            }

            runStatus = 140;
            // Both classes are used through the LDAPFieldMapping type, so CreateSourceMapping is
            // the only call this page makes on them.
            ret = pMapManager.CreateSourceMapping();
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                runStatus = 150;
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to load. RetCode: " + ret.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                SetStatusTxtCommonMgrErrors();
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10900, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return ret;
    }

    protected BRADATOR.ReturnCodes UpdateExtSourceRuleItems(string DirectoryPlatform, string SourceUniqueRef, bool Lock)
    {
        // Updates rule items for the source through an upgrade manager; only the version for which
        // the null version check returns NoErrors has a manager here, and any other version is
        // reported as an application error.
        BRADATOR.ReturnCodes retVal = (BRADATOR.ReturnCodes)(-1);
        const string FUNCTION_NAME = "LDAPDirConnectivity.UpdateExtSourceRuleItems";
        int runStatus = 101;
        BRADATOR.ICUCMExtSrcRuleItemsUpgMgr pUpgradeMgr = null;
        uint retryCount = 0;

        try
        {
            retVal = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (retVal != BRADATOR.ReturnCodes.NoErrors)
            {
                LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                runStatus = 150;
                if (AllowedForCiscoVersion(null) == BRADATOR.ReturnCodes.NoErrors)
                {
                    pUpgradeMgr = new BRADATOR.CUCM4ExtSrcRuleItemsUpgMgrClass();
                }
                else
                {
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "SHOULD NOT BE HERE. CiscoVersion: " + m_CiscoVersion + ", RetCode: " + retVal.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    SetStatusTxtAndError(CommonDefs.GetCommonErrorString(BRADATOR.ReturnCodes.ACMApplicationError), BRADATOR.ReturnCodes.ACMApplicationError, -1, string.Empty);
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                runStatus = 200;
                // The retry count comes from an environment setting whose key joins two CommonDefs
                // names; it is read as unsigned and cast to int below, where a value above
                // int.MaxValue would wrap negative in the default unchecked context.
                retVal = m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr.GetUnsignedIntEnvSetting(CommonDefs.CALL_CONNECT_WEB_ADMIN_DEFAULTS + CommonDefs.REG_VAL_AUTOUPGRADE_RETRY_COUNT, out retryCount);
                runStatus = 300;
                pUpgradeMgr.RetryCount = (int)retryCount;
                // All manager settings, retry count, state, executor, source and platform, are
                // assigned before InitializeObject below.
                pUpgradeMgr.PersistedState = false;
                pUpgradeMgr.RetriesByLeaf = true;
                pUpgradeMgr.RequestExecutor = m_BRADATORRequestMgr.RequestExecutorObj;
                pUpgradeMgr.SourceUniqueRef = SourceUniqueRef;
                pUpgradeMgr.DirectoryPlatform = DirectoryPlatform;

                runStatus = 350;
                // Init and upgrade failures put the manager's own error code and string into the
                // status text before returning ErrAlreadyReported.
                retVal = ((BRADATOR.IBaseAutoObject)(pUpgradeMgr)).InitializeObject();
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to initialize rule items mgr. CiscoVersion: " + m_CiscoVersion + ", RetCode: " + retVal.ToString() + ", LastError: " + ((BRADATOR.IBaseAutoObject)(pUpgradeMgr)).LastError.ToString() + ", ErrorCode: " + ((BRADATOR.IAPIError)pUpgradeMgr).ErrorCode.ToString() + ", ErrorString: " + ((BRADATOR.IAPIError)pUpgradeMgr).ErrorString);
                    SetStatusTxtAndError(CommonDefs.GetCommonErrorString(retVal), retVal, ((BRADATOR.IAPIError)pUpgradeMgr).ErrorCode, ((BRADATOR.IAPIError)pUpgradeMgr).ErrorString);
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                runStatus = 400;
                retVal = pUpgradeMgr.StartUpgrade();
                if (retVal != BRADATOR.ReturnCodes.NoErrors)
                {
                    LogEvent(BRADATOR.LogLevels.WarningsLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Failed to update rule items. CiscoVersion: " + m_CiscoVersion + ", RetCode: " + retVal.ToString() + ", LastError: " + ((BRADATOR.IBaseAutoObject)(pUpgradeMgr)).LastError.ToString() + ", ErrorCode: " + ((BRADATOR.IAPIError)pUpgradeMgr).ErrorCode.ToString() + ", ErrorString: " + ((BRADATOR.IAPIError)pUpgradeMgr).ErrorString);
                    SetStatusTxtAndError(CommonDefs.GetCommonErrorString(retVal), retVal, ((BRADATOR.IAPIError)pUpgradeMgr).ErrorCode, ((BRADATOR.IAPIError)pUpgradeMgr).ErrorString);
                    return BRADATOR.ReturnCodes.ErrAlreadyReported;
                }

                LogEvent(BRADATOR.LogLevels.GeneralLog, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, "Rule items updated. CiscoVersion: " + m_CiscoVersion + ", RetCode: " + retVal.ToString() + ", LastError: " + ((BRADATOR.IBaseAutoObject)(pUpgradeMgr)).LastError.ToString());

                retVal = BRADATOR.ReturnCodes.NoErrors;
            }
             finally
            {
                // FinalizeObject runs on every exit once the manager exists, and before the lock
                // is released.
                if (pUpgradeMgr != null)
                {
                    ((BRADATOR.IBaseAutoObject)(pUpgradeMgr)).FinalizeObject();
                    pUpgradeMgr = null;
                }

                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception exc)
        {
            this.GlobalLogException(10600, runStatus, m_ModuleID, ObjName, FUNCTION_NAME, exc.GetType().FullName, exc.ToString());
            retVal = BRADATOR.ReturnCodes.ErrExceptions;
            base.HandlePageException(exc, false);
        }

        return retVal;
    }
}
