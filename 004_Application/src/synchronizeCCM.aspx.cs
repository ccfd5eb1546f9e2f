/*
 * Shows the hunt devices read from configuration in five grids, one per device type, and lets the
 * user start a full device sync through an AXL request. On the first request InitializePage calls
 * LoadDevices, which takes a write lock and reads up to 5000 device records into a two-key index
 * keyed by DeviceType and DeviceIdentifier. It then fills each grid by switching the DeviceType of
 * one shared PopulateDeviceGrid. The sync buttons ask for confirmation in the browser and then run
 * SynchronizeDevices. That method disables the source, reads the devices again, marks operator
 * devices with no line as invalid, looks up the template device, and sends every device in one
 * sync request. Each worker takes a Lock flag, and nested calls pass false because the outer
 * caller already holds the lock; errors reach the user through the lblError overrides.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BRADATOR;

public partial class synchronizeccm : PageEx, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Hides the base Profile and casts Context.Profile to DefaultProfile. A profile of another
    /// type makes the getter throw InvalidCastException.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Get the global.asax application instance
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        // Typed access to the global.asax application object; the cast throws if
        // Context.ApplicationInstance is of another type.
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }


    /// <summary>
    /// Runs on every request, postbacks included. It resets the error label, sets the empty-grid
    /// text, fills the master page labels and adds the image button. The grids are loaded only on
    /// the first request; postbacks do not reload them here.
    /// </summary>
    protected override void InitializePage(object sender,EventArgs e)
    {
        // Location code written to the exception log; it stays 101 for every failure in this
        // method.
        int loc = 101;
        MasterPage PageMstr = (MasterPage)Master;
        try
        {
            //Changes for JAWS accessibility
            lblError.Visible = false;
            // Cleared at the start of each request so an earlier error is not shown again;
            // SetErrorText makes the label visible once more.
            lblError.Text = string.Empty;
            grdQueuelocations.EmptyDataText = stringconstants.TEXT_NODATA_MSG;
            grdCtgateway.EmptyDataText = stringconstants.TEXT_NODATA_MSG;
            grdParkdevices.EmptyDataText = stringconstants.TEXT_NODATA_MSG;
            grdServicedevices.EmptyDataText = stringconstants.TEXT_NODATA_MSG;
            grdOperatorDevices.EmptyDataText = stringconstants.TEXT_NODATA_MSG;

            //Changes for getting help from header image "?" for particular page
            HtmlAnchor lbl = PageMstr.FindControl("thispage") as HtmlAnchor;
            // FindControl returns null when the master has no control with that id, and the next
            // call would then throw and land in the catch below. The same applies to the other
            // lookups on the master page.
            lbl.Attributes.Add("onclick", "javascript:openhelp('grid')");
            Label loginc = PageMstr.FindControl("lblLoggedinAgent") as Label;
            // Adding the char ' ' between two strings produces a single space in the label text.
            loginc.Text = stringconstants.LBL_LOGGEDINUSER + ' ' + m_BRADATORRequestMgr.LoggedInAgent.LoginName;
            Label mpago = PageMstr.FindControl("lblblackbar") as Label;
            mpago.Text = stringconstants.SYNCHRONIZEWITHCCM_TITLE;
            PageMstr.mainTitle = stringconstants.SYNCHRONIZEWITHCCM_TITLE;
            //  Control objects of the images defined in UI used here , so that we can access the methods and properties of the image button object
            btnsynchronizeWithccm.Text = stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;
            // The C# literal yields space, backslash, n, space. Inside the JavaScript string
            // literal that becomes a line break, so confirm shows the two messages on separate
            // lines.
            string NewLine = " \\n ";
            // The client handler returns the result of confirm, so clicking Cancel returns false
            // and stops the postback; the server click handler runs only when the user accepts.
            btnsynchronizeWithccm.Attributes.Add("OnClick", "return confirm('" + stringconstants.TEXT_SYNCMESSAGE1 + NewLine + stringconstants.TEXT_CONTINUE_CONFIRMATION2 + "');");
            // Created in code on every request, outside the IsPostBack check. A dynamic control
            // must be added again on each postback for its Click event to be raised.
            ImageButton ImageB = new ImageButton();
            ImageB.ImageUrl = "Images/synchronize.gif"; ImageB.ToolTip=stringconstants.IMAGE_BTN_SYNCHRONIZEWITHCCM;
            ImageB.Attributes.Add("onmouseover", "this.style.background='#336666'");
            ImageB.Attributes.Add("onmouseout", "this.style.background='silver'");     
            // Both the text button and this image button use the same handler; its EventArgs
            // parameter accepts ImageClickEventArgs through delegate contravariance.
            ImageB.Click+=new ImageClickEventHandler(btnsynchronizeWithccm_Click);
            ImageB.Attributes.Add("OnClick", "return confirm('" + stringconstants.TEXT_SYNCMESSAGE1 + NewLine + stringconstants.TEXT_CONTINUE_CONFIRMATION2 + "');");
            // The cast to HtmlTableCell throws if the master page lacks a graybar cell or it is of
            // another type.
            HtmlTableCell BtnCell = (HtmlTableCell)PageMstr.FindControl("graybar");
            BtnCell.Controls.Add(ImageB);
            // Sets up the sync report button with a client script that opens axlsyncreport.aspx in
            // a named popup window.
            EnableBtn(ref btnSyncReport, true, "Images/syncreport.gif", stringconstants.CCM_SYNC_REPORT_TITLE, "javascript:openpopupwindow('axlsyncreport.aspx','" + CommonDefs.CCM_SYNC_REPORT_PAGE_WINDOW_NAME + "','550px')", false);
            if (!Page.IsPostBack)
            {
                // LoadDevices takes its own lock here. Its return code is ignored because it
                // reports its own failures on the page.
                LoadDevices(true);
            }
        }
        catch (Exception E)
        {
            // Any failure above is logged with location 101 and then passed to
            // HandlePageException.
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, m_ModuleID, GetType().Name, "SynchronizeCCM.InitializePage", E.GetType().FullName, E.ToString());
            HandlePageException(E, false);
        }
    }// end InitializePage.

    /// <summary>
    /// Whether this page can be accessed in offline mode.
    /// </summary>
    protected override bool AllowInOffline
    {
        // This page refuses access in offline mode.
        get { return false; }
    }

    /// <summary>
    /// Stored on the master page, so the page and its master share one value.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }

    /// <summary>
    /// Sets return string for common error codes
    /// </summary>
    /// <param name="Error"></param>
    /// <param name="HideDetails"></param>
    /// <returns></returns>
    protected override String GetCommonErrorString(ReturnCodes Error, out Boolean HideDetails)
    {
        // Default for codes not handled here. The four codes below return page-specific texts with
        // details hidden, and any other code falls through to the base mapping.
        HideDetails = false;

        switch (Error)
        {
            case ReturnCodes.ErrAXLDataMissing:
                HideDetails = true;
                return stringconstants.TEXT_CM_CONN_DATA_MISSING;
            case ReturnCodes.ErrNoData:
                HideDetails = true;
                return stringconstants.TEXT_NO_CCMCONNECTION_DETAILS;
            case ReturnCodes.ErrLDAPSyncsActive:
                HideDetails = true;
                return stringconstants.TEXT_LDAP_SYNC_IN_PROGRESS;
            case ReturnCodes.ErrTextSyncInProgress:
                HideDetails = true;
                return stringconstants.TEXT_SYNC_IN_PROGRESS;
        }
        // The base call assigns HideDetails again through its own out parameter.
        return base.GetCommonErrorString(Error, out HideDetails);
    }

    protected override void SetErrorText(string txt, bool addBullet)
    {
        // With addBullet the text first goes through CommonDefs.AppendBulletBeforeStr.
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }
        // Replaces rather than appends, so only the most recent error is shown.
        lblError.Text = txt;
        lblError.Visible = true;
    }

    protected override string GetErrorText()
    {
        // Gives the base page the text currently shown in the error label.
        return lblError.Text;
    }

    /// <summary>
    /// Click handler shared by the text button and the image button. It runs only after the user
    /// has confirmed in the browser.
    /// </summary>
    protected void btnsynchronizeWithccm_Click(object sender, EventArgs e)
    {
        try
        {
            // Passes true so SynchronizeDevices takes the write lock itself.
            SynchronizeDevices(true);
        }
        catch(Exception E)
        {
            // Logged with location 0 and module "WEB_UI" instead of m_ModuleID.
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, 0, "WEB_UI", GetType().Name, "SynchronizeCCM.btnSynchronizeWithccm", E.GetType().FullName, E.ToString());
            HandlePageException(E, false);
        }
    }// end btnsynchronizeWithccm_Click.


    #region RefreshGrid

    /// <summary>>
    /// Do all processing required to get all devices and populate the grid
    /// of each device type
    /// </summary>
    /// <param name="Lock"></param>
    protected ReturnCodes LoadDevices(Boolean Lock)
    {
        // Starts at -1, which is not NoErrors. After a successful lock it holds NoErrors, so a
        // user who is not logged in gets NoErrors without any grid being loaded.
        ReturnCodes RetCode = (ReturnCodes)(-1);
        // Moved forward before each step so a logged exception names the step that failed.
        int loc = 101;
        ConfigurationRequestClass workrequest = null;
        PopulateDeviceGrid report_client = null;
        ITwoKeyCollection AllDevIndex = null;
        IMultiKeyCollection multiKeyDevIndex = null;
        IKeyManagerProvider kmanagerProvider = null;
        IKeyManager keymanager = null;
        IMultiKeyInfoObject multiKeyResponse = null;

        try
        {
            // The same Lock value goes to UnlockWriteNHeartbeat in the inner finally, which keeps
            // lock and unlock paired.
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != ReturnCodes.NoErrors)
            {
                loc = 110;
                LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.LoadDevices", "Lock Failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                // Returns before the inner try, so no unlock is attempted for a lock that was not
                // obtained.
                return RetCode;
            }
            try
            {
                loc = 120;
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    loc = 130;
                    // The index is filled by the request itself once it is attached to the
                    // response as MultiKeyObj below.
                    AllDevIndex = new TwoKeyCollectionClass(); 
                    loc = 140;
                    workrequest = new ConfigurationRequestClass();
                    workrequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                    // Reads hunt device configuration with an empty parent reference, capped at
                    // 5000 records.
                    loc = 150;
                    ((IConfiguration)workrequest.RequestItem).CfgPReference = "";
                    ((IConfiguration)workrequest.RequestItem).CfgType = ICDConfigurationType.HuntDeviceConfiguration;
                    ((IConfiguration)workrequest.RequestItem).MaxRecords = 5000;
                    loc = 160;
                    // Reset comes before the key manager is taken from the response. The return
                    // codes of these setup steps are overwritten without being checked.
                    RetCode = workrequest.ResetObject();
                    loc = 170;
                    kmanagerProvider = (IKeyManagerProvider)workrequest.Response;
                    RetCode = kmanagerProvider.GetKeyManager(out keymanager);
                    loc = 180;
                    // The first key is DeviceType and the second is DeviceIdentifier, using the
                    // response's key manager so keys match the response items.
                    RetCode = AllDevIndex.SetKeys("DeviceType", "DeviceIdentifier", keymanager);
                    RetCode = ((IBaseAutoObject)AllDevIndex).InitializeObject(); 
                    multiKeyDevIndex = (IMultiKeyCollection)AllDevIndex;
                    loc = 190;
                    multiKeyResponse = (IMultiKeyInfoObject)workrequest.Response;
                    // Must be attached before ExecuteRequest so the read populates AllDevIndex.
                    multiKeyResponse.MultiKeyObj = multiKeyDevIndex;
                    loc = 200;
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)workrequest);

                    if (RetCode == ReturnCodes.NoErrors)
                    {
                        loc = 210;
                        // One grid filler is created for PrequeueDevice and reused. Setting
                        // DeviceType before each RefreshGrid call picks which devices from the
                        // same response go into which grid.
                        report_client = new PopulateDeviceGrid(ref m_BRADATORRequestMgr, ICDDeviceType.PrequeueDevice, true);
                        loc = 220;
                        // Each RefreshGrid result overwrites RetCode, so only the result of the
                        // last grid is returned to the caller.
                        RetCode = ((PopulateGridControl)report_client).RefreshGrid(ref grdQueuelocations, workrequest.Response, true);

                        loc = 230;
                        report_client.DeviceType = ICDDeviceType.GatewayDevice;
                        RetCode = ((PopulateGridControl)report_client).RefreshGrid(ref grdCtgateway, workrequest.Response, true);
                        
                        loc = 240;
                        report_client.DeviceType = ICDDeviceType.ServiceDevice;
                        RetCode = ((PopulateGridControl)report_client).RefreshGrid(ref grdServicedevices, workrequest.Response, true);
                        
                        loc = 250;
                        report_client.DeviceType = ICDDeviceType.ParkDevice;
                        RetCode = ((PopulateGridControl)report_client).RefreshGrid(ref grdParkdevices, workrequest.Response, true);

                        loc = 260;
                        report_client.DeviceType = ICDDeviceType.UserDevice;
                        RetCode = ((PopulateGridControl)report_client).RefreshGrid(ref grdOperatorDevices, workrequest.Response, true);
                        
                        loc = 280;
                        // After all grids are filled, the index is cleared and detached from the
                        // response.
                        RetCode = ((ICollection)AllDevIndex).Clear();
                        multiKeyResponse.MultiKeyObj =null;
                    }
                    else
                    {
                        loc = 290;
                        // Reports the request manager's error on the page; RetCode keeps the
                        // failed code and is returned.
                        SetStatusTxtCommonMgrErrors();
                    }
                }
                loc = 300;
            }
            finally
            {
                // Runs on the early returns and on exceptions inside, so the lock is released on
                // every path once it has been taken.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception E)
        {
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtInternalError, loc, m_ModuleID, GetType().Name, "SynchronizeCCM.LoadDevices", E.GetType().FullName, E.ToString());
            // After an exception the caller receives ErrExceptions.
            RetCode = ReturnCodes.ErrExceptions; ;
            HandlePageException(E, false);
        }
        finally
        {
            // Drops the references on every path, including after an exception.
            report_client = null;
            workrequest = null;
        }
        return RetCode;
    }// end LoadDevices.

    #endregion


    #region Synchronize Devices

    //function name is misleading, it is actually causing a complete sync of devices (all devices are deleted & recreated)
    private void SynchronizeDevices(Boolean Lock)
    {
        // Location code for the log; each step below updates it.
        int loc = 101;
        ReturnCodes RetCode = (ReturnCodes)(-1);
        ConfigurationRequestClass workrequest = null;
        IHuntDeviceDetails DevInfo = null;
        HuntDeviceDetailsResponse DevDetResp = null;
        IEnumerator DevDetRespEnum = null;
        IEnumerator NewDetRespEnum = null;
        HuntDeviceDetailsResponse NewDevInfo = null;
        AXLDeviceSyncRequestClass AXLCUCMreq = null;
        ITwoKeyCollection AllDevIndex = null;
        IKeyManager KeyManager = null;
        // Set by DisableCUCMSource. It stays true until the sync request succeeds, so the finally
        // block re-enables the source on every failure or early return after the disable.
        Boolean BeActive = false;
        try
        {
            RetCode =LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != ReturnCodes.NoErrors)
            {
                // A lock failure is logged with an empty type and text, and a server error is
                // shown.
                GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, m_ModuleID, GetType().Name, "SynchronizeCCM.SynchronizeDevices: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    //disable the user or Source
                    loc = 150;
                    // The disable happens before any reads. BeActive is later used both to
                    // re-enable the source after a failure and as the request's ReActivateSource
                    // flag.
                    RetCode = DisableCUCMSource(true, out BeActive, false);
                    if (RetCode != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        // The return runs the inner finally, which unlocks and, if BeActive is
                        // set, re-enables the source.
                        return;
                    }
                    loc = 250;
                    // Same index setup as in LoadDevices: keyed by DeviceType and DeviceIdentifier
                    // and filled when the read request runs.
                    AllDevIndex = new TwoKeyCollectionClass();
                    

                    //get the devices
                    workrequest = new ConfigurationRequestClass();
                    workrequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                    ((IConfiguration)workrequest.RequestItem).CfgPReference = "";
                    ((IConfiguration)workrequest.RequestItem).CfgType = ICDConfigurationType.HuntDeviceConfiguration;
                    ((IConfiguration)workrequest.RequestItem).MaxRecords = 5000;
                    loc = 255;
                    RetCode = workrequest.ResetObject();

                    loc = 260;
                   
                    RetCode = ((IKeyManagerProvider)workrequest.Response).GetKeyManager(out KeyManager);
                    
                    loc = 265;
                    RetCode = AllDevIndex.SetKeys("DeviceType", "DeviceIdentifier", KeyManager);
                    RetCode = ((IBaseAutoObject)AllDevIndex).InitializeObject();
                    loc = 270;
                    ((IMultiKeyInfoObject)workrequest.Response).MultiKeyObj = (IMultiKeyCollection)AllDevIndex;
                    loc = 300;
                    // Executes the read that fills both the response and AllDevIndex.
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)workrequest);
                    if (RetCode != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return;
                    }

                    loc = 305;
                    // Passes false because the lock is already held. The callee reports its own
                    // errors, so this method only returns.
                    RetCode = MarkInvalidOperatorDevices(AllDevIndex, false);
                    if (RetCode != ReturnCodes.NoErrors)
                    {
                        return;
                    }

                    loc = 350;
                    // The response also serves as its enumerator; Reset puts the cursor before the
                    // first device.
                    DevDetResp = (HuntDeviceDetailsResponse)workrequest.Response;
                    DevDetRespEnum = (IEnumerator)DevDetResp;
                    DevDetRespEnum.Reset();

                    loc = 400;
                    // Passes false for the same lock reason. GetTemplateDevice returns an empty
                    // string when nothing is configured or the template is not found, and the sync
                    // still goes ahead with that empty value.
                    String TemplateDevice = GetTemplateDevice(false);
                    // Only a LastError of ErrAlreadyReported on the request manager stops the sync
                    // here.
                    if (m_BRADATORRequestMgr.LastError == ReturnCodes.ErrAlreadyReported)
                        return;

                    loc = 450;
                    AXLCUCMreq = new AXLDeviceSyncRequestClass();
                    AXLCUCMreq.RequestType = RequestTypes.ReqTypeAXLDeviceSync;
                    // The template PKID and the reactivate flag travel in the request item to the
                    // server.
                    AXLCUCMreq.RequestSubType = RequestSubTypes.ReqSTypeAXLDeviceSync;
                    ((IAXLConnectionData)((IAXLDeviceSyncData)AXLCUCMreq.RequestItem).AXLConnectionData).AXLTemplateDevice = TemplateDevice;
                    ((IAXLDeviceSyncData)AXLCUCMreq.RequestItem).ReActivateSource = BeActive;

                    loc = 500;
                    // The cursors of both the NewDevices and ExistingDevices collections are reset
                    // before devices are added. The variables are reused, so only the second
                    // collection stays referenced.
                    NewDevInfo = ((IAXLDeviceSyncData)AXLCUCMreq.RequestItem).NewDevices;
                    NewDetRespEnum = (IEnumerator)NewDevInfo;
                    NewDetRespEnum.Reset();

                    loc = 550;
                    NewDevInfo = ((IAXLDeviceSyncData)AXLCUCMreq.RequestItem).ExistingDevices;
                    NewDetRespEnum = (IEnumerator)NewDevInfo;
                    NewDetRespEnum.Reset();

                    // Next returns NoErrors while a current item exists, so every device from the
                    // read is visited exactly once.
                    while (DevDetRespEnum.Next() == ReturnCodes.NoErrors) //loop through devices from DB
                    {
                        loc = 600;
                        DevInfo = ((IHuntDeviceDetailsResponse)DevDetResp).ResponseItem;
                        // Every device type other than UserDevice is sent with an empty SyncID;
                        // operator devices keep theirs.
                        if (DevInfo.DeviceType != ICDDeviceType.UserDevice)
                            DevInfo.SyncID = "";

                        loc = 650;
                        AXLCUCMreq.ProcessNewInfo(((HuntDeviceDetailsClass)DevInfo).NativeObject, DataSourceTypes.HuntDeviceDetailsNativeDataItem); //sync is caused by save, ARC_DATA_SOURCE_DATABASE signifies sync request
                    }// end while
                    
                    loc = 700;
                    // A single request carries all devices collected in the loop.
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)AXLCUCMreq);
                    if (RetCode == ReturnCodes.NoErrors)
                    {
                        BeActive = false; // the server re-activates the source when the sync ends
                        SetStatusTxt(stringconstants.TEXT_CUCM_SYNC_INITIALIZED);
                    }
                    else
                    {
                        SetStatusTxtCommonMgrErrors();
                        return;
                    }
                }
                loc = 750;
            }
            finally
            {
                // Re-enables the source only on paths where the sync request did not succeed after
                // the disable.
                if (BeActive)
                {
                    EnableCUCMSource(false);
                }

                // Runs after the re-enable, so the source is restored while the lock is still
                // held.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception E)
        {
            // Logged with module "WEB_UI" and the location of the last step reached.
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, "WEB_UI", GetType().Name, "SynchronizeCCM.SynchronizeDevices", E.GetType().FullName, E.ToString());
            HandlePageException(E, false);
        }
        finally
        {
            workrequest = null;
            DevInfo = null;
            DevDetResp = null;
            DevDetRespEnum = null;
            AXLCUCMreq = null;
        }
    }// end SynchronizeDevices.
    #endregion


    #region Template Device methods
    /// <summary>
    /// Gets the template device from DB
    /// </summary>
    /// <returns></returns>
    private String GetTemplateDevice(Boolean Lock)
    {
        int loc = 101;
        ReturnCodes RetCode = (ReturnCodes)(-1);
        ConfigurationRequestClass workrequest = null;
        EnvironmentPropertyClass WebEnvProp = null;
        EnvironmentPropertyResponse EnvPropResponse = null;
        IEnumerator envpropresponseenum = null;
        // The result. It is set only from a WEBCONFIG/ARC_DEVICE_CLONE property with non-empty
        // data, and it is kept only if the AXL template list has an item with that exact PKID.
        String TemplateDev = String.Empty;
        AXLTemplateDeviceRequestClass AXLTDreq = null;
        IAXLTemplateDevice AXLTD = null;
        IDataItem Item = null;
        try
        {
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != ReturnCodes.NoErrors)
            {
                GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, m_ModuleID, GetType().Name, "SynchronizeCCM.GetTemplateDevice: Lock failure", "", "");
                // A lock failure returns an empty string without setting any status text.
                return String.Empty;
            }
            try
            {
                TemplateDev = String.Empty;
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    TemplateDev = String.Empty;

                    workrequest = new ConfigurationRequestClass();
                    // Reads environment property configuration, capped at 100 records.
                    workrequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                    ((IConfiguration)workrequest.RequestItem).CfgPReference = "";
                    ((IConfiguration)workrequest.RequestItem).CfgType = ICDConfigurationType.EnvironmentPropConfiguration;
                    ((IConfiguration)workrequest.RequestItem).MaxRecords = 100;

                    loc = 110;
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)workrequest);
                    if (RetCode == ReturnCodes.NoErrors)
                    {
                        EnvPropResponse = (EnvironmentPropertyResponse)workrequest.Response;
                        envpropresponseenum = (IEnumerator)EnvPropResponse;
                        envpropresponseenum.Reset();
                        // Stops at the first WEBCONFIG/ARC_DEVICE_CLONE entry whether or not its
                        // data is empty, so a later duplicate entry is never considered.
                        while (envpropresponseenum.Next() == ReturnCodes.NoErrors)
                        {
                            WebEnvProp = (EnvironmentPropertyClass)((IEnvironmentPropertyResponse)
                                                EnvPropResponse).ResponseItem;
                            if (WebEnvProp.PropertyUnique == "WEBCONFIG" &&
                                WebEnvProp.PropertyName == "ARC_DEVICE_CLONE")
                            {
                                if (string.IsNullOrEmpty(WebEnvProp.PropertyData) != true)
                                {
                                    TemplateDev = WebEnvProp.PropertyData;
                                    break;
                                }

                                break;
                            }
                        } // end while
                        // The template list is requested only when a value was configured.
                        if (!string.IsNullOrEmpty(TemplateDev))
                        {
                            loc = 150;
                            AXLTDreq = new AXLTemplateDeviceRequestClass();
                            AXLTDreq.RequestSubType = RequestSubTypes.ReqSTypeAXLTemplateDeviceList;

                            loc = 200;
                            // The request is cleared and indexed on PKID so the configured value
                            // can be looked up directly.
                            RetCode = AXLTDreq.Clear();
                            AXLTDreq.AddIndex("PKID");
                            loc = 250;
                            RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)AXLTDreq);
                            if (RetCode == ReturnCodes.NoErrors)
                            {
                                loc = 300;
                                // Item stays null when no template has that PKID.
                                AXLTDreq.GetItemFromIndex("PKID", TemplateDev, out Item);
                                if (Item != null)
                                {
                                    loc = 350;
                                    AXLTD = (IAXLTemplateDevice)Item;
                                    // Exact, case-sensitive string comparison of the configured
                                    // value with the found PKID.
                                    if (TemplateDev == AXLTD.PKID) //template found
                                        return TemplateDev;
                                    else
                                    {
                                        //template not found
                                        TemplateDev = String.Empty;
                                    }
                                }
                                else
                                {
                                    TemplateDev = String.Empty;
                                }
                            }
                            else
                            {
                                SetStatusTxtCommonMgrErrors();
                                // Here TemplateDev still holds the configured value, so it is
                                // returned unchecked after the error is reported.
                                return TemplateDev;
                            }
                        }
                    }
                    else
                    {
                        SetStatusTxtCommonMgrErrors();
                        // The environment read failed before anything was found, so this returns
                        // an empty string.
                        return TemplateDev;
                    }
                }
            }
            finally
            {
                // Runs on every return above, including the early return of a found template.
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception E)
        {
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, "WEB_UI", GetType().Name, "SynchronizeCCM.GetTemplateDevice", E.GetType().FullName, E.ToString());
            // The exception is logged and handled, and the method then returns whatever
            // TemplateDev holds at that point.
            HandlePageException(E, false);
        }
        finally
        {
            workrequest = null;
            WebEnvProp = null;
            EnvPropResponse = null;
            envpropresponseenum = null;
        }
        // Reached when not logged in, when no value is configured, or when the template was not in
        // the list; TemplateDev is empty in all three cases.
        return TemplateDev;
    } //GetTemplateDevice
    #endregion

    /// <summary>
    /// Takes the device index filled by SynchronizeDevices and requests the lines of every
    /// UserDevice from AXL. Each device whose line lookup reports ErrNoData gets ValidDevice set to
    /// false in place. Returns NoErrors, the lock failure code, or ErrAlreadyReported once it has
    /// shown an error itself.
    /// </summary>
    protected ReturnCodes MarkInvalidOperatorDevices(ITwoKeyCollection DevsIndex, Boolean Lock)
    {
        int loc = 101;
        ReturnCodes RetCode = (ReturnCodes)(-1);
        IMultiKeyCollection AgentDevs = null;
        ICollection AgentDevs2 = null;
        object Item = null;
        IHuntDeviceDetails AgentDev = null;
        AXLDeviceLinesPropsRequestClass AXLDevLinesProps = null;
        IDataItem DLProp = null;

        try
        {
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != ReturnCodes.NoErrors)
            {
                LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return RetCode;
            }
            try
            {
                loc = 150;
                AXLDevLinesProps = new AXLDeviceLinesPropsRequestClass();

                loc = 200;
                AXLDevLinesProps.RequestSubType = RequestSubTypes.ReqSTypeAXLDeviceLinesByDevice;
                AXLDevLinesProps.Clear();
                AXLDevLinesProps.Reset();
                loc = 250;
                // The DirectoryNumber index is rebuilt after execution and used to find each
                // device's result.
                RetCode = AXLDevLinesProps.AddIndex("DirectoryNumber");

                loc = 300;
                // The first key of the index is DeviceType, so the UserDevice value is passed as
                // its integer text. The empty second key asks for all operator devices.
                RetCode = DevsIndex.GetLeafIndex(((int)ICDDeviceType.UserDevice).ToString(), "", ref AgentDevs);
                if (RetCode == ReturnCodes.NoErrors)
                {
                    AgentDevs2 = (ICollection)AgentDevs;
                    loc = 350;
                    // First pass: every operator device's API object is added to one line request.
                    for (int j = 0; j < AgentDevs2.Count; j++)
                    {
                        loc = 400;
                        RetCode = AgentDevs2.GetItem(j, out Item);
                        loc = 450;
                        RetCode = AXLDevLinesProps.ProcessNewInfo(((IDataItem)Item).APIObject, DataSourceTypes.HuntDeviceDetailsData);
                    }
                    loc = 500;
                    // A single request fetches the lines for all operator devices.
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest((IRequest)AXLDevLinesProps);
                    if (RetCode != ReturnCodes.NoErrors)
                    {
                        // ErrNoData is only logged, and the per-device check below still runs. Any
                        // other failure is shown and stops the sync.
                        if (RetCode == ReturnCodes.ErrNoData)
                        {
                            loc = 550;
                            LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "No devices found. All invalid. Count: " + AgentDevs2.Count.ToString() + ", RetCode: " + RetCode.ToString() + ", LastError: " + AXLDevLinesProps.LastError.ToString());
                        }
                        else
                        {
                            loc = 600;
                            LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "Failed to load lines. RetCode: " + RetCode.ToString() + ", LastError: " + AXLDevLinesProps.LastError.ToString());
                            SetStatusTxtCommonMgrErrors();
                            return ReturnCodes.ErrAlreadyReported;
                        }
                    }

                    loc = 650;
                    // Rebuilds the index from the returned data; lookups before this would not see
                    // the results.
                    RetCode = AXLDevLinesProps.RefreshIndex("DirectoryNumber");
                    for (int j = 0; j < AgentDevs2.Count; j++)
                    {
                        loc = 700;
                        DLProp = null;
                        RetCode = AgentDevs2.GetItem(j, out Item);
                        AgentDev = (IHuntDeviceDetails)Item;
                        loc = 750;
                        // The device's DeviceIdentifier is used as the key into the
                        // DirectoryNumber index.
                        RetCode = AXLDevLinesProps.GetItemFromIndex("DirectoryNumber", AgentDev.DeviceIdentifier, out DLProp);
                        // A device with no entry at all in the result aborts the whole sync with
                        // ErrRequestNotExecuted, shown to the user.
                        if (DLProp == null)
                        {
                            loc = 800;
                            LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "Device not found in dev lines request. RetCode: " + RetCode.ToString() + ", DeviceIdentifier: " + AgentDev.DeviceIdentifier);
                            SetStatusTxtCommonError(ReturnCodes.ErrRequestNotExecuted, -1, string.Empty);
                            return ReturnCodes.ErrAlreadyReported;
                        }

                        loc = 900;
                        // An entry whose LastError is ErrNoData means the device has no line; only
                        // such devices are marked invalid, and the rest keep their current flag.
                        if (((IBaseAutoObject)DLProp).LastError == ReturnCodes.ErrNoData)
                        {
                            AgentDev.ValidDevice = false;
                            LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "No line for dev. ValidDevice: " + AgentDev.ValidDevice.ToString() + ", DeviceIdentifier: " + AgentDev.DeviceIdentifier + ", PartitionID: " + AgentDev.PartitionID + ", SyncID: " + AgentDev.SyncID + ", DeviceType: " + AgentDev.DeviceType.ToString() + ", Count: " + AgentDevs2.Count.ToString() + ", Counter: " + j.ToString() + ", RetCode: " + RetCode.ToString());
                        }
                    }
                }
                else if (RetCode != ReturnCodes.ErrNoData)
                {
                    loc = 900;
                    LogEvent(LogLevels.FailuresLog, loc, m_ModuleID, ObjName, "SynchronizeCCM.MarkInvalidOperatorDevices", "Failed to get operator devices index. RetCode: " + RetCode.ToString());
                    SetStatusTxtCommonError(RetCode, -1, string.Empty);
                    return ReturnCodes.ErrAlreadyReported;
                }

                // Replaces the intermediate codes so a completed run returns NoErrors.
                RetCode = ReturnCodes.NoErrors;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception E)
        {
            // After an exception, RetCode keeps the value set by the last step that ran.
            GlobalLogException((int)BRADATORLogMgr.Log.LogEvents.EvtDataException, loc, m_ModuleID, GetType().Name, "SynchronizeCCM.MarkInvalidOperatorDevices", E.GetType().FullName, E.ToString());
            HandlePageException(E, false);
        }
        return RetCode;
    }//end MarkInvalidOperatorDevices
        
}
