/*
 * Lets a logged-in user view and change the database connection settings kept in a registry key
 * served by the request manager, test a connection with them, and start a database repair.
 * InitializePage decorates the master page and wires both the regular buttons and the gray-bar
 * image buttons to the Update, Test and Repair handlers. On the first load it also checks the
 * archive services and calls GetRegistrySettings, which hands the first returned key to ProcessKey
 * to fill the form. Each worker method calls LockWrite first and releases the lock through
 * UnlockWriteNHeartbeat in a finally block. The stored password is never written into the text
 * box: a fixed asterisk mask is shown, and the real value travels in Session["DBPassword"], which
 * the save and test paths read whenever the mask comes back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BRADATOR;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


#region Gartalio-Web "Page Class"
/// <summary>
/// Implements IRequiresSessionState so that Session is available in every handler here, because the
/// database password is carried between requests in Session["DBPassword"] and not in the form.
/// </summary>
public class dbmgt : PageEx, System.Web.SessionState.IRequiresSessionState
{
    #region Page Specific Protected Fields

    protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected System.Web.UI.WebControls.Label lblError;
    protected System.Web.UI.WebControls.TextBox txtserver;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    /// <summary>
    /// When checked, a SQL login (user name plus password) is used. When unchecked, integrated
    /// Windows security is used, and the login and password are saved as empty strings.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox chkSQLAuthentication;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.TextBox txtUserName;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    /// <summary>
    /// Never receives the stored password. It shows a 15-asterisk mask, and any posted value equal
    /// to that mask is treated as "unchanged" by the save, test and checkbox handlers.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox txtPassword;
    protected System.Web.UI.WebControls.Button btnUpdate;
    protected System.Web.UI.WebControls.Button btnTest;
    protected System.Web.UI.WebControls.Button btnRepair;

    #endregion

    #region New Style: Standard Profile Strong Type Declaration for Web Site
    /// <summary>
    /// Hides the base Profile with a typed view of the same Context.Profile object. The cast throws
    /// InvalidCastException if the profile is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    /// <summary>
    /// Typed view of the running application object, obtained by casting
    /// Context.ApplicationInstance to the site's compiled global class.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)Context.ApplicationInstance); }
    }
    #endregion

    #region PageEx Extended Method Overrides

    /// <summary>
    /// Runs on every request. It dresses the master page, recreates the gray-bar buttons and sets
    /// validator messages each time. Service checks and the settings load happen only on the first,
    /// non-postback request. An exception anywhere is logged with errLoc and passed to
    /// HandlePageException.
    /// </summary>
    protected override void InitializePage(object sender, System.EventArgs e)

    {

        MasterPage _MasterRef = (MasterPage)this.Master;

        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        // errLoc tags the failure point in the log. It stays 101 for the whole of this method.
        int errLoc = 101;

        try
        {

            // Cleared at the start of every request so that an error from an earlier postback is
            // not shown again. SetErrorText makes the label visible again when needed.
            lblError.Visible = false;
            lblError.Text = string.Empty;

            // The mask is set as a rendered value attribute, so the postback returns this exact
            // 15-asterisk string unless the user types over it. That equality is the test used
            // elsewhere to fall back to the cached password.
            txtPassword.Attributes.Add("Value", "***************");
            // Allow to select the default password value and replace it if needed.
            txtPassword.Attributes.Add("onfocus", "this.select();");

            // These controls belong to the master page layout and are found by ID. A missing ID or
            // a different control type throws, and the exception lands in the catch below.
            HtmlAnchor thispage = _MasterRef.FindControl("thispage") as HtmlAnchor;
            thispage.Attributes.Add("onclick", "javascript:openhelp('db')");

            Label spash1 = (Label)_MasterRef.FindControl("lblLoggedinAgent");
            spash1.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            HtmlImage spash2 = (HtmlImage)_MasterRef.FindControl("imgInfo");
            spash2.Visible = true;

            System.Web.UI.WebControls.Label spash3 = (System.Web.UI.WebControls.Label)_MasterRef.FindControl("lblReqItem");
            spash3.Visible = true;

            System.Web.UI.WebControls.Label spash4 = (System.Web.UI.WebControls.Label)_MasterRef.FindControl("lblblackbar");
            spash4.Text = stringconstants.DATABASE_TITLE;
            _MasterRef.mainTitle = stringconstants.DATABASE_TITLE;

            btnRepair.Text = stringconstants.IMAGE_BTN_REPAIR;
            btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
            btnTest.Text = stringconstants.IMAGE_BTN_TEST;

            chkSQLAuthentication.Text = stringconstants.TEXT_SQLAUTHENTICATION;

            // The image buttons are built again on every request, outside the IsPostBack branch,
            // because ASP.NET raises Click only for controls that exist while the postback is
            // processed. Each one shares a handler with its regular button. An
            // ImageClickEventHandler can bind to a method taking EventArgs through delegate
            // parameter contravariance.
            System.Web.UI.WebControls.ImageButton imgUpdateBtn = new ImageButton();
            imgUpdateBtn.ImageUrl = "Images/Save.gif";
            imgUpdateBtn.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            imgUpdateBtn.Attributes.Add("onmouseover", "this.style.background='#336666'");
            imgUpdateBtn.Attributes.Add("onmouseout", "this.style.background='silver'");
            imgUpdateBtn.Click += new ImageClickEventHandler(btnUpdate_Click);

            System.Web.UI.WebControls.ImageButton imgTestBtn = new ImageButton();
            imgTestBtn.ImageUrl = "Images/test.gif";
            imgTestBtn.ToolTip = stringconstants.IMAGE_BTN_TEST;
            imgTestBtn.Attributes.Add("onmouseover", "this.style.background='#336666'");
            imgTestBtn.Attributes.Add("onmouseout", "this.style.background='silver'");
            imgTestBtn.Click += new ImageClickEventHandler(btnTest_Click);

            System.Web.UI.WebControls.ImageButton imgRepairBtn = new ImageButton();
            imgRepairBtn.ImageUrl = "Images/repair.gif";
            imgRepairBtn.ToolTip = stringconstants.IMAGE_BTN_REPAIR;
            imgRepairBtn.Attributes.Add("onmouseover", "this.style.background='#336666'");
            imgRepairBtn.Attributes.Add("onmouseout", "this.style.background='silver'");
            imgRepairBtn.Click += new ImageClickEventHandler(btnRepair_Click);


            // The order of the Add calls sets the on-screen order: update, test, repair.
            HtmlTableCell GrayBar = (HtmlTableCell)_MasterRef.FindControl("graybar");
            GrayBar.Controls.Add(imgUpdateBtn);
            GrayBar.Controls.Add(imgTestBtn);
            GrayBar.Controls.Add(imgRepairBtn);


            // The messages are given a bullet prefix so they line up with the other entries that
            // ValidationSummary1 lists.
            RequiredFieldValidator1.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_SERVERNAMEDB);
            RequiredFieldValidator2.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_USERNAMEDB);

          
            // Settings are loaded only on the first request. On a postback the boxes keep what the
            // user posted, and reloading would overwrite those edits.
            if (!Page.IsPostBack)
            {
                // Store password variable cleared.
                Session["DBPassword"] = null;

                // Check if the Archiver is currently being Run/database repair 
                // can't occur until the Archiver stops.

                ServiceMgt ServiceMgr = null;

                try
                {
                    ServiceMgr = new ServiceMgt(this);

                    // A lock failure only puts the error on screen. Execution still goes on to
                    // check the statuses and load the settings.
                    ret = ServiceMgr.UpdateStatuses(false, true);
                    if (ret == BRADATOR.ReturnCodes.ErrLockFailed)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                            stringconstants.TEXT_LOCK_FAILURE);

                    }

                    // If either archive service is running, both repair buttons get a browser
                    // confirm, so the user agrees before RepairDatabase stops those services. With
                    // neither running, the click posts back without asking.
                    if (ServiceMgr.ArcLDAPServerServiceStatus == ServiceStateType.SubSystemRunning ||
                        ServiceMgr.ArcServerServiceStatus == ServiceStateType.SubSystemRunning)
                    {
                        string jScript1 = stringconstants.TEXT_REPAIR_DB_ALERT
                         + " " + stringconstants.TEXT_CONTINUE_CONFIRMATION;
                        CommonDefs.AddButtonAttributes(ref btnRepair, ref imgRepairBtn, "onclick", "return confirm('" + jScript1 + "');");
                    }
                }
                finally
                {
                    ServiceMgr = null;
                }
                // May uncheck the SQL checkbox when no login is stored. This is why the validator
                // below is synced only after this call.
                GetRegistrySettings(true);

                // Set the validators according to initial loaded state
                if (chkSQLAuthentication.Checked)
                {
                    // RequiredFieldValidator2 carries the user-name message, so it is active only
                    // while SQL login is selected. Otherwise a Windows-authentication save would
                    // be blocked by the empty user-name box.
                    RequiredFieldValidator2.Enabled = true;
                }
                else
                {
                    RequiredFieldValidator2.Enabled = false;
                }
            }

        } // end of try

        catch (Exception ex)
        {
            // 10200 is the event code used by most of this page's logging. The outer catch blocks
            // of TestConnection and RepairDatabase use 10210 instead.
            GlobalLogException(10200,
                errLoc, m_ModuleID, this.GetType().Name,
                "DBMgt.InitializePage", ex.GetType().FullName, ex.ToString());

            HandlePageException(ex, false);
        } // end of catch


    } // end of initializePage

    protected override bool AllowInOffline
    {
        get { return true; }
    }

    /// <summary>
    /// The state lives on the master page, so both the getter and the setter pass straight through
    /// to it.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)this.Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }


    /// <summary>
    /// Puts txt into lblError, optionally prefixed by AppendBulletBeforeStr, and makes the label
    /// visible, since InitializePage hides it on every request.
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

    protected override string GetErrorText()
    {
        return lblError.Text;
    }


    #endregion

    #region Event Handling

    /// <summary>
    /// Keeps the login inputs, Label1 and the user-name validator in step with the checkbox.
    /// Turning the checkbox off disables both boxes.
    /// </summary>
    protected void chkSQLAuthentication_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkSQLAuthentication.Checked)
        {
            txtUserName.Enabled = true;
            txtPassword.Enabled = true;
            Label1.Visible = true;

            RequiredFieldValidator2.Enabled = true;
        }
        else
        {
            txtUserName.Enabled = false;
            txtPassword.Enabled = false;
            Label1.Visible = false;

            RequiredFieldValidator2.Enabled = false;

            // Browsers do not post disabled inputs, so a password typed before unchecking would be
            // lost. It is cached here unless it is still the mask.
            if (!txtPassword.Text.Equals("***************"))
            {
                // Store password variable.
                Session["DBPassword"] = txtPassword.Text;
            }
        }

    }

    /// <summary>
    /// Shared by the Update button and the gray-bar image button. SaveRegistrySettings reports lock
    /// and request failures itself, and this catch logs any exception that still leaves it.
    /// </summary>
    protected void btnUpdate_Click(object sender, System.EventArgs e)
    {
        try
        {
            SaveRegistrySettings(true);
        }
        catch (Exception ex)
        {
            GlobalLogException(10200,
                0, "WEB_UI", this.GetType().Name,
                "DBMgt.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }
    //This method is called when the Test Button is clicked.
    protected void btnTest_Click(object sender, System.EventArgs e)
    {
        // The returned code is dropped. The user sees the outcome only through the status text
        // that TestConnection sets.
        TestConnection(true);
    }

    //This method is called when the Repair Button is clicked.
    protected void btnRepair_Click(object sender, System.EventArgs e)
    {
        // The return code is ignored here as well. Stopping the services and the repair request
        // all happen inside RepairDatabase.
        RepairDatabase(true);
    }

    #endregion



    #region Registry Helpers

    /// <summary>
    /// Reads the database settings into the form. It takes the write lock, sends a
    /// DatabaseSettingsGet request and passes the first returned key to ProcessKey. Lock is handed
    /// unchanged to LockWrite and UnlockWriteNHeartbeat.
    /// </summary>
    private void GetRegistrySettings(bool Lock)
    {
        int errLoc = 101;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;

        BRADATOR.RegistryKeyRequestClass RegKeyRequest = null;
        BRADATOR.RegistryKeyClass RegKey = null;

        try
        {
            // From here on, the inner finally releases the lock on every path, including the early
            // return after a failed request.
            ret = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200,
                    errLoc, m_ModuleID, this.GetType().Name,
                    "DBMgt.GetRegistrySettings: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                    stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                // When not logged in, nothing is read and the form keeps its current values, but
                // the lock is still released.
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    RegKeyRequest = new RegistryKeyRequestClass();
                    RegKeyRequest.RequestType = BRADATOR.RequestTypes.ReqTypeRegistryControl;
                    RegKeyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeDatabaseSettingsGet;

                    errLoc = 110;
                    ret = m_BRADATORRequestMgr.ExecuteRequest(RegKeyRequest);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString);
                        return;
                    }

                    // Reset followed by a single Next positions the request on its first item.
                    // Only that one key is read, unlike the save path, which loops over all items.
                    RegKeyRequest.Reset();
                    RegKeyRequest.Next();

                    RegKey = (RegistryKeyClass)RegKeyRequest.RequestItem;

                    ProcessKey(RegKey);
                }//If the bradatorReqManager is not logged in there's nothing we can do.

            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        } // end of try

        catch (Exception ex)
        {
            GlobalLogException(10200,
                errLoc, "WEB_UI", this.GetType().Name,
                "DBMgt.GetRegistrySettings", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        } // end of catch
        finally
        {
            RegKeyRequest = null;
            RegKey = null;

        }
    } // end GetRegistrySettings

    /// <summary>
    /// Walks every value of the key and copies three string properties into the form: Server to the
    /// server box, Login to the user-name box and checkbox state, and Password to the session cache
    /// only. Errors are logged and passed to HandlePageException instead of being thrown back to
    /// GetRegistrySettings.
    /// </summary>
    private void ProcessKey(RegistryKeyClass RegKey)
    {
        int errLoc = 101;
        BRADATOR.ICollection _Collection = null;
        BRADATOR.IEnumerator _Enum = null;
        BRADATOR.IProperty _Item = null;
        BRADATOR.StringProperty _StringType = null;

        try
        {

            //Now get all the values:		
            _Collection = RegKey.Values;
            // The Values collection is cast to the library's enumerator. Reset must come before
            // the first Next, and the loop ends as soon as Next returns anything but NoErrors.
            _Enum = (BRADATOR.IEnumerator)_Collection;

            _Enum.Reset();

            while ((_Enum.Next()) == BRADATOR.ReturnCodes.NoErrors)
            {
                _Item = (BRADATOR.IProperty)((_Enum.CurrentItem).Item);
                // Values that are not strings are skipped. Names are compared case-sensitively, so
                // a value named "server" would not fill the box.
                if (_Item.PropertyType == BRADATOR.DataTypes.StringDataType)
                {
                    _StringType = (BRADATOR.StringProperty)_Item;
                    if (_Item.PropertyName.Equals("Server"))
                    {
                        // A null Server value leaves whatever text the box already holds.
                        if (_StringType.PropertyValue != null)
                        {
                            txtserver.Text = _StringType.PropertyValue;
                        }
                    }
                    else if (_Item.PropertyName.Equals("Login"))
                    {
                        // For example, a Login of "dbuser" fills the box, enables the checkbox and
                        // shows Label1. An empty or null Login unchecks the checkbox and disables
                        // both credential boxes.
                        if (_StringType.PropertyValue != null && ! string.IsNullOrEmpty(_StringType.PropertyValue))
                        {
                            txtUserName.Text = _StringType.PropertyValue;

                            chkSQLAuthentication.Enabled = true;
                            Label1.Visible = true;
                        }
                        else
                        {
                            chkSQLAuthentication.Checked = false;
                            txtUserName.Enabled = false;
                            txtPassword.Enabled = false;
                        }
                    }
                    else if (_Item.PropertyName.Equals("Password"))
                    {
                        // The password goes only to Session, so the page keeps showing the mask.
                        // An empty stored password leaves Session untouched, which is null after
                        // the first-load reset.
                        if (!string.IsNullOrEmpty(_StringType.PropertyValue))
                        {
                            Session["DBPassword"] = _StringType.PropertyValue;
                        }
                    }
                }

            }

        } // end of try

        catch (Exception ex)
        {
            GlobalLogException(10200,
                errLoc, "WEB_UI", this.GetType().Name,
                "DBMgt.ProcessKey", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        } // end of catch
        finally
        {
            _Collection = null;
            _Enum = null;
            _Item = null;
            _StringType = null;
        }
    } // end ProcessKey

    /// <summary>
    /// Writes the form back to the registry. It fetches the current key with a Get request,
    /// rewrites Server, Login and Password inside the returned items, switches the same request to
    /// Save and executes it again. Values with other names go back exactly as fetched.
    /// </summary>
    private void SaveRegistrySettings(bool Lock)
    {
        int errLoc = 101;
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;

        BRADATOR.RegistryKeyRequestClass RegKeyRequest = null;
        BRADATOR.RegistryKeyClass RegKey = null;
        BRADATOR.ICollection _Collection = null;
        BRADATOR.IEnumerator _Enum = null;
        BRADATOR.IProperty _Item = null;
        BRADATOR.StringProperty _StringType = null;

        try
        {
            ret = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200,
                    errLoc, m_ModuleID, this.GetType().Name,
                    "DBMgt.SaveRegistrySettings: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                    stringconstants.TEXT_LOCK_FAILURE);
                return;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    RegKeyRequest = new RegistryKeyRequestClass();
                    RegKeyRequest.RequestType = BRADATOR.RequestTypes.ReqTypeRegistryControl;
                    // The fetch is needed because the save request reuses the fetched items.
                    // Without it there would be no values to overwrite.
                    RegKeyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeDatabaseSettingsGet;

                    // errLoc 110 marks the fetch and 120 marks the save, so the log shows which of
                    // the two calls failed.
                    errLoc = 110;
                    ret = m_BRADATORRequestMgr.ExecuteRequest(RegKeyRequest);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_DB_SETTINGS_UPDATE_ERR,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString);
                        return;
                    }

                    // Switching the subtype on the same object makes the next ExecuteRequest send
                    // back the fetched items, now edited.
                    RegKeyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeDatabaseSettingsSave;

                    // Unlike the read path, every returned key is visited, and each matching value
                    // in each key is rewritten.
                    RegKeyRequest.Reset();
                    while ((RegKeyRequest.Next()) == BRADATOR.ReturnCodes.NoErrors)
                    {
                        RegKey = (RegistryKeyClass)RegKeyRequest.RequestItem;
                        _Collection = RegKey.Values;
                        _Enum = (BRADATOR.IEnumerator)_Collection;

                        _Enum.Reset();

                        while ((_Enum.Next()) == BRADATOR.ReturnCodes.NoErrors)
                        {
                            _Item = (BRADATOR.IProperty)((_Enum.CurrentItem).Item);
                            if (_Item.PropertyType == BRADATOR.DataTypes.StringDataType)
                            {
                                _StringType = (BRADATOR.StringProperty)_Item;

                                if (_Item.PropertyName.Equals("Server"))
                                {
                                    _StringType.PropertyValue = txtserver.Text;
                                }
                                else if (_Item.PropertyName.Equals("Login"))
                                {
                                    // With Windows authentication the Login is saved as an empty
                                    // string. ProcessKey later reads that empty Login as "SQL
                                    // login off".
                                    if (chkSQLAuthentication.Checked)
                                    {
                                        _StringType.PropertyValue = txtUserName.Text;
                                    }
                                    else
                                    {
                                        _StringType.PropertyValue = string.Empty;
                                    }
                                }
                                else if (_Item.PropertyName.Equals("Password"))
                                {
                                    // For example, with SQL login on and "new1" typed, "new1" is
                                    // saved and cached. With the mask left in place, the cached
                                    // Session value is saved instead. With SQL login off, an empty
                                    // string is saved and the cache is cleared.
                                    if (chkSQLAuthentication.Checked)
                                    {
                                        // Skip saving password if the value is unchanged
                                        if (!txtPassword.Text.Equals("***************"))
                                        {
                                            _StringType.PropertyValue = txtPassword.Text;

                                            Session["DBPassword"] = _StringType.PropertyValue;
                                        }
                                        else
                                        {
                                            _StringType.PropertyValue = (string)(Session["DBPassword"]);

                                        }

                                    }
                                    else
                                    {
                                        // Save empty Password string.
                                        _StringType.PropertyValue = string.Empty;

                                        // Clear password variable.
                                        Session["DBPassword"] = null;
                                    }
                                }
                            }
                        }
                    }


                    errLoc = 120;
                    // The same request object, now a Save carrying the edited values, is executed.
                    ret = m_BRADATORRequestMgr.ExecuteRequest(RegKeyRequest);
                    if (ret == BRADATOR.ReturnCodes.NoErrors)
                    {
                        // The boxes are emptied only after a successful save with Windows
                        // authentication, matching the empty Login and Password just stored.
                        if (!chkSQLAuthentication.Checked)
                        {
                            txtUserName.Text = string.Empty;
                            txtPassword.Text = string.Empty;
                        }

                        SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                    }
                    else
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_DB_SETTINGS_UPDATE_ERR,
                        m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                        m_BRADATORRequestMgr.ErrorString);
                        return;
                    }
                }//If the bradatorReqManager is not logged in there's nothing we can do.
            }
            finally 
            {
                // Runs even after the early returns above, so a failed fetch or save never keeps
                // the lock.
                UnlockWriteNHeartbeat(Lock);
            }

        } // end of try

        catch (Exception ex)
        {
            GlobalLogException(10200,
                errLoc, "WEB_UI", this.GetType().Name,
                "DBMgt.SaveRegistrySettings", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        } // end of catch
        finally
        {
            RegKeyRequest = null;
            RegKey = null;
            _Collection = null;
            _Enum = null;
            _Item = null;
            _StringType = null;
        }
    } // end SaveRegistrySettings

    /// <summary>
    /// Tries to open a SQL Server connection built from the form's server, authentication choice,
    /// user name and password, plus the Database value from the stored registry key. The result is
    /// reported through status text and returned as a ReturnCodes value. Lock handling matches the
    /// other worker methods.
    /// </summary>
    protected BRADATOR.ReturnCodes TestConnection(bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int errLoc = 101;

        BRADATOR.RegistryKeyRequestClass RegKeyRequest = null;
        BRADATOR.RegistryKeyClass RegKey = null;
        BRADATOR.IEnumerator _Enum = default(BRADATOR.IEnumerator);
        BRADATOR.IProperty _Item = null;
        BRADATOR.StringProperty _StringType = null;

        System.Data.SqlClient.SqlConnectionStringBuilder connectionStringBuilder = null;
        System.Data.SqlClient.SqlConnection adoConn = default(System.Data.SqlClient.SqlConnection);

        try
        {

            ret = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                errLoc = 110;
                GlobalLogException(10200,
                    errLoc, m_ModuleID, this.GetType().Name,
                    "DBMgt.TestConnection: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                    stringconstants.TEXT_LOCK_FAILURE);
                return ret;
            }

            try
            {

                errLoc = 120;
                RegKeyRequest = new RegistryKeyRequestClass();
                RegKeyRequest.RequestType = BRADATOR.RequestTypes.ReqTypeRegistryControl;
                RegKeyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeDatabaseSettingsGet;

                errLoc = 130;
                // The stored settings are fetched only for the database name. Server and
                // credentials come from the form, so edits can be tested before they are saved.
                ret = m_BRADATORRequestMgr.ExecuteRequest(RegKeyRequest);
                if (ret != BRADATOR.ReturnCodes.NoErrors)
                {
                    errLoc = 140;

                    string errorDesc = stringconstants.TEXT_DB_CONNECTION_FAILURE + " " +
                                       stringconstants.TEXT_CHECK_CONN_DETAILS;

                    SetStatusTxtAndMgrErrors(errorDesc);
                    return ret;
                }

                errLoc = 150;
                RegKeyRequest.Reset();

                errLoc = 160;
                // One connection attempt is made for each returned key. A failed Open returns at
                // once, which skips the later keys and the success message.
                while ((RegKeyRequest.Next()) == BRADATOR.ReturnCodes.NoErrors)
                {
                    errLoc = 170;

                    connectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();

                    errLoc = 180;
                    connectionStringBuilder.DataSource = txtserver.Text;

                    if (!chkSQLAuthentication.Checked)
                    {
                        errLoc = 190;
                        connectionStringBuilder.IntegratedSecurity = true;
                    }
                    else
                    {
                        errLoc = 200;
                        connectionStringBuilder.IntegratedSecurity = false;
                        connectionStringBuilder.UserID = txtUserName.Text;

                        // An exact match with the mask means "unchanged". Any other text is used
                        // as the password and cached, so a later save that still shows the mask
                        // writes this same value.
                        if (string.Compare("***************", txtPassword.Text, false) != 0)
                        {
                            errLoc = 210;
                            connectionStringBuilder.Password = txtPassword.Text;
                            Session["DBPassword"] = txtPassword.Text;
                        }
                        else
                        {
                            errLoc = 220;
                            // For example, if the mask is still in place and nothing has been
                            // cached, an empty password is sent.
                            connectionStringBuilder.Password = (Session["DBPassword"] == null ?
                                string.Empty : (string)Session["DBPassword"]);
                        }
                    }

                    errLoc = 230;
                    RegKey = (RegistryKeyClass)RegKeyRequest.RequestItem;

                    errLoc = 240;
                    _Enum = (BRADATOR.IEnumerator)RegKey.Values;

                    errLoc = 250;
                    _Enum.Reset();

                    while ((_Enum.Next()) == BRADATOR.ReturnCodes.NoErrors)
                    {
                        errLoc = 260;
                        _Item = (BRADATOR.IProperty)((_Enum.CurrentItem).Item);

                        errLoc = 270;
                        if (_Item.PropertyType == BRADATOR.DataTypes.StringDataType)
                        {
                            errLoc = 280;
                            _StringType = (BRADATOR.StringProperty)_Item;
                            errLoc = 290;
                            // The name is matched case-insensitively, and the first match wins
                            // because of the break. With no Database value, InitialCatalog stays
                            // unset and SQL Server uses the login's default database.
                            if (string.Compare(_Item.PropertyName, "Database", true) == 0)
                            {
                                connectionStringBuilder.InitialCatalog = _StringType.PropertyValue;
                                break;
                            }
                        }
                    }

                    errLoc = 300;
                    // With pooling off, Open always makes a new physical connection, so the test
                    // cannot succeed through an existing pooled connection.
                    connectionStringBuilder.Pooling = false;

                    errLoc = 310;
                    adoConn = new System.Data.SqlClient.SqlConnection(connectionStringBuilder.ConnectionString.ToString());

                    try
                    {
                        errLoc = 320;
                        adoConn.Open();
                    }
                    catch (Exception ex)
                    {
                        ret = BRADATOR.ReturnCodes.ErrExceptions;
                        LogException(errLoc, m_ModuleID, ObjName, "DBMgt.TestConnection",
                            ex.GetType().FullName, ex.ToString());

                        errLoc = 330;
                        SetStatusTxt(stringconstants.TEXT_DB_CONNECTION_FAILURE + " " +
                                     stringconstants.TEXT_CHECK_CONN_DETAILS);

                        // A failed Open is returned as NamedObjectNotFound. Unexpected exceptions
                        // caught by the outer catch return ErrExceptions instead.
                        ret = BRADATOR.ReturnCodes.NamedObjectNotFound;
                        return ret;
                    }
                    finally
                    {
                        // Runs after both a successful and a failed Open. Closing a connection
                        // that never opened does not throw.
                        adoConn.Close();
                        adoConn = null;
                    }
                }

                errLoc = 340;
                // ret still holds the NoErrors result of the fetch, because a successful Open does
                // not change it.
                if (ret == BRADATOR.ReturnCodes.NoErrors)
                {
                    SetStatusTxt(stringconstants.TEXT_DB_CONNECTION_SUCCESS);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        } // end of try

        catch (Exception ex)
        {
            GlobalLogException(10210,
                errLoc, m_ModuleID, this.GetType().Name,
                "DBMgt.TestConnection", ex.GetType().FullName, ex.ToString());
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        } // end of catch
        finally
        {
            adoConn = null;
            connectionStringBuilder = null;
            _StringType = null;
            _Item = null;
            _Enum = null;
            RegKey = null;
            RegKeyRequest = null;

            System.GC.Collect();
        }

        return ret;
    } // end TestConnection

    /// <summary>
    /// Stops the archive server and the archive LDAP server if they are running, then sends a
    /// RepairDatabase request, all under the write lock. A failed stop returns before the repair
    /// request is sent. The method never restarts either service.
    /// </summary>
    protected BRADATOR.ReturnCodes RepairDatabase(bool Lock)
    {
        BRADATOR.ReturnCodes ret = BRADATOR.ReturnCodes.WinSystemError;
        int errLoc = 101;

        BRADATOR.RegistryKeyRequestClass RegKeyRequest = null;
        ServiceMgt SvcMgr = null;

        try
        {

            ret = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200,
                    errLoc, m_ModuleID, this.GetType().Name,
                    "DBMgt.RepairDatabase: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR,
                    stringconstants.TEXT_LOCK_FAILURE);
                return ret;
            }

            try
            {
                // Statuses are refreshed here so that the stop decisions use the current state,
                // not the state InitializePage saw when it set up the confirm prompt.
                SvcMgr = new ServiceMgt(this);
                // update all statuses
                SvcMgr.UpdateStatuses(false, false);
                // The Attendant server is stopped before the LDAP plugin. If the second stop
                // fails, the first service is left stopped.
                if (SvcMgr.ArcServerServiceStatus == ServiceStateType.SubSystemRunning)
                {
                    // stop Archive Server
                    ret = SvcMgr.ServerServiceAction(ServerTypes.ServerTypeAttendant, ServerControlActionType.Stop, false);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_DB_REPAIR_FAILURE,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString);
                        return ret;
                    }
                }
                if (SvcMgr.ArcLDAPServerServiceStatus == ServiceStateType.SubSystemRunning)
                {
                    // stop Archive LDAP Server
                    ret = SvcMgr.ServerServiceAction(ServerTypes.ServerTypeLDAPPlugin, ServerControlActionType.Stop, false);
                    if (ret != BRADATOR.ReturnCodes.NoErrors)
                    {
                        SetStatusTxtAndError(stringconstants.TEXT_DB_REPAIR_FAILURE,
                            m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                            m_BRADATORRequestMgr.ErrorString);
                        return ret;
                    }
                }
                // The request carries no key items. Only its type and subtype tell the server what
                // to do.
                RegKeyRequest = new RegistryKeyRequestClass();
                RegKeyRequest.RequestType = BRADATOR.RequestTypes.ReqTypeRegistryControl;
                RegKeyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeRepairDatabase;

                ret = m_BRADATORRequestMgr.ExecuteRequest(RegKeyRequest);
                // NoErrors from ExecuteRequest is the only check for success. The status text is
                // set from it and no further polling is done.
                if (ret == BRADATOR.ReturnCodes.NoErrors)
                {
                    errLoc = 300;
                    SetStatusTxt(stringconstants.TEXT_DB_REPAIR_INITIALIZED);
                }
                else
                {
                    errLoc = 310;

                    SetStatusTxtAndError(stringconstants.TEXT_DB_REPAIR_FAILURE,
                        m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode,
                        m_BRADATORRequestMgr.ErrorString);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        } // end of try

        catch (Exception ex)
        {
            GlobalLogException(10210,
                errLoc, m_ModuleID, this.GetType().Name,
                "DBMgt.RepairDatabase", ex.GetType().FullName, ex.ToString());
            // Any unexpected exception is returned as ErrExceptions after logging, so the caller
            // never sees the exception itself.
            ret = BRADATOR.ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        } // end of catch
        finally
        {
            RegKeyRequest = null;
            SvcMgr = null;
        }

        return ret;
    } // end RepairDatabase

    #endregion

   
} // end of GARTALIO-Web PageClass
#endregion
