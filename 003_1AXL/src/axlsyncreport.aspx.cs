/*
 * Shows a popup report of the latest AXL sync, read through the shared BRADATOR request manager.
 * ResetUI sets every value label to a not-available text and binds three empty grids.
 * InitializePage runs LoadSyncReport, which takes the write lock, executes a sync report request
 * and, if at least one item comes back, passes it to RefreshUI. RefreshUI reads the first item and
 * sends it to the status labels, which are parsed from the item's SyncReportXML, and to the user
 * validation and device sync grids, each filled by a Populate helper through
 * UpdateGridControlFields. Most failures are logged with a Dbg step number and shown in the page
 * status text, and a method that has already shown its message returns ErrAlreadyReported so
 * callers do not show another.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BRADATOR;

/// <summary>
/// Implementing IRequiresSessionState makes ASP.NET load read-write session state for requests to
/// this page.
/// </summary>
public class axlsyncreport : PopupPage, System.Web.SessionState.IRequiresSessionState
{
    #region Properties

    #region ASPX controls

    // Sync Status grid controls
    protected System.Web.UI.WebControls.Label status_lbl;
    /// <summary>
    /// Each _value label is set to the not-available text by ResetUI and replaced by
    /// UpdateSyncStatusFields when the report XML carries a value.
    /// </summary>
    protected System.Web.UI.WebControls.Label status_value;
    protected System.Web.UI.WebControls.Label start_tds_lbl;
    protected System.Web.UI.WebControls.Label start_tds_value;
    protected System.Web.UI.WebControls.Label template_dev_lbl;
    protected System.Web.UI.WebControls.Label template_dev_value;
    protected System.Web.UI.WebControls.Label end_tds_lbl;
    protected System.Web.UI.WebControls.Label end_tds_value;
    // Ccm User log in grid controls
    protected System.Web.UI.WebControls.Label axl_user_lbl;
    protected System.Web.UI.WebControls.Label axl_user_val;
    /// <summary>
    /// Hidden by ResetUI; UpdateUserName makes a row like this visible only when it finds a user
    /// element.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableRow axl_user_row;
    protected System.Web.UI.WebControls.GridView gridUserValidation;
    protected System.Web.UI.WebControls.GridView gridDeviceSync;
    // TSP Sync detail controls
    protected System.Web.UI.WebControls.Label tsp_user_lbl;
    protected System.Web.UI.WebControls.Label tsp_user_val;
    protected System.Web.UI.HtmlControls.HtmlTableRow tsp_user_row;
    protected System.Web.UI.WebControls.GridView gridTSPUser;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tsp_user_fld;
    // Control buttons
    protected System.Web.UI.HtmlControls.HtmlInputButton btnRefresh;
    protected System.Web.UI.HtmlControls.HtmlInputButton btnClose;
    #endregion ASPX controls

    /// <summary>
    /// Typed wrapper around Context.Profile; the cast throws InvalidCastException if the configured
    /// profile object is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Typed access to the running application object; the cast assumes the application class is
    /// the one ASP.NET generates from Global.asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Overrides the base page setting with a constant true; what offline mode permits is decided
    /// by the base class.
    /// </summary>
    protected override bool AllowInOffline
    {
        get
        {
            return true;
        }
    }

    protected override string PageTitle
    {
        get
        {
            return stringconstants.CCM_SYNC_REPORT_TITLE;
        }
    }

    /// <summary>
    /// Holds no state of its own: the getter and setter both forward to the master page, cast to
    /// the project's MasterPage type, so this page and its master share one value.
    /// </summary>
    protected override Boolean IsOnlineLogin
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
    #endregion Properties

    #region Core Functions

    /// <summary>
    /// Runs the base initialization first, then loads the report with addColumns and Lock both
    /// true, so grid columns are built and the write lock is taken. Dbg holds the last step reached
    /// (101 before the base call, 110 before loading) and goes into the exception log. The
    /// exception is then handed to HandlePageException rather than rethrown.
    /// </summary>
    protected override void InitializePage(object sender, System.EventArgs e)
    {
        int Dbg = 101;
        try
        {
            base.InitializePage(sender, e);

            Dbg = 110;
            LoadSyncReport(true, true);
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.InitializePage", Ex.GetType().FullName, Ex.ToString());
            HandlePageException(Ex, false);
        }
    }

    protected override BRADATOR.ReturnCodes IsStatsPage()
    {
        return ReturnCodes.NoErrors;
    }

    protected override string GetStatsPageWindowName()
    {
        return CommonDefs.CCM_SYNC_REPORT_PAGE_WINDOW_NAME;
    }

    /// <summary>
    /// ErrNoData maps to the no-sync-status-records text with HideDetails set to true. Every other
    /// code goes to the base mapping, which assigns HideDetails itself. LoadSyncReport uses this
    /// mapping for an empty result.
    /// </summary>
    protected override string GetCommonErrorString(BRADATOR.ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
        switch (Error)
        {
            case BRADATOR.ReturnCodes.ErrNoData:
                HideDetails = true;
                return stringconstants.TEXT_NO_SYNC_STATUS_RECORDS_FOUND;
        }
        return base.GetCommonErrorString(Error, out HideDetails);
    }

    /// <summary>
    /// Puts the page into its no-data state: value labels show the not-available text, the user
    /// rows and the TSP fieldset are hidden, and the three grids are bound empty, each with its own
    /// empty-data message. The result from base.ResetUI is overwritten, so it returns S_OK when
    /// every step finishes, or ECUNEXPECTED after HandlePageException if an exception occurs.
    /// </summary>
    protected override BRADATOR.ReturnCodes ResetUI()
    {
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        try
        {
            RetCode = base.ResetUI();

            // Static strings
            btnRefresh.Value = stringconstants.IMAGE_BTN_REFRESH;
            btnClose.Value = stringconstants.BTN_CLOSE;

            // Buttons
            Dbg = 110;
            // Both buttons act only in the browser. The rendered onclick attribute closes the
            // popup window or reloads the page, which requests it again instead of posting back.
            btnClose.Attributes.Add("OnClick", "window.close()");
            btnRefresh.Attributes.Add("OnClick", "window.location.reload()");

            // Sync Status
            Dbg = 120;
            status_value.Text = stringconstants.LBL_NOTAVAILABLE;
            start_tds_value.Text = stringconstants.LBL_NOTAVAILABLE;
            end_tds_value.Text = stringconstants.LBL_NOTAVAILABLE;
            template_dev_value.Text = stringconstants.LBL_NOTAVAILABLE;

            // Ccm User log in
            axl_user_row.Visible = false;
            axl_user_val.Text = stringconstants.LBL_NOTAVAILABLE;

            // TSP User ID sync
            tsp_user_row.Visible = false;
            tsp_user_val.Text = stringconstants.LBL_NOTAVAILABLE;
            tsp_user_fld.Visible = false;

            // Bind empty grids
            Dbg = 130;
            // EmptyDataText has to be in place before the binding below, because the GridView
            // renders that text when its bound source has no rows.
            gridUserValidation.EmptyDataText = stringconstants.TEXT_NO_CUCM_CONNECTION_VALIDATION_RECORDS;
            gridDeviceSync.EmptyDataText = stringconstants.TEXT_NO_DEVICE_SYNC_RECORDS;
            gridTSPUser.EmptyDataText = stringconstants.TEXT_NO_END_USER_PROFILE_RECORDS;

            Dbg = 140;
            // One PopulateEmptyGrid, given the request manager by reference, is reused to bind all
            // three grids, each with addColumns false.
            PopulateEmptyGrid EmptyGrid = new PopulateEmptyGrid(ref m_BRADATORRequestMgr);

            Dbg = 150;
            EmptyGrid.BindWithGrid(ref gridUserValidation, false);
            EmptyGrid.BindWithGrid(ref gridDeviceSync, false);
            EmptyGrid.BindWithGrid(ref gridTSPUser, false);

            RetCode = CommonDefs.S_OK;

            LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.ResetUI", "Completed. RetCode: " + RetCode.ToString());
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.ResetUI", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        return RetCode;
    }

    #region AXL Sync Status Report Functions
    
    /// <summary>
    /// Returns the RefreshUI result after a successful load. It returns ErrAlreadyReported when a
    /// lock failure, request failure or empty result has already been written to the status text,
    /// and ECUNEXPECTED on an exception. If the manager is not logged in, no request is made, the
    /// NoErrors code from LockWrite is returned, and the page is left as it was.
    /// </summary>
    protected BRADATOR.ReturnCodes LoadSyncReport(bool addColumns, bool Lock)
    {
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        BRADATOR.AXLSyncReportRequestClass SyncReportReq = null;
        bool NoRecsFound = false;

        try
        {
            // The same Lock flag goes to LockWrite here and to UnlockWriteNHeartbeat in the inner
            // finally, so the two calls are paired. A failed LockWrite returns before the inner
            // try, so UnlockWriteNHeartbeat runs only after a successful LockWrite.
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);

            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                Dbg = 110;
                LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return BRADATOR.ReturnCodes.ErrAlreadyReported;
            }

            // The early returns inside this try still pass through its finally block. Once the
            // lock is taken, it is released on every path, including exceptions.
            try
            {
                LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "Loading. addColumns: " + addColumns.ToString() + ", Lock: " + Lock.ToString());

                // Make sure that we are logged in to BRADATOR before trying to load users
                if (m_BRADATORRequestMgr.IsLoggedIn)
                {
                    Dbg = 120;
                    SyncReportReq = new BRADATOR.AXLSyncReportRequestClass();

                    Dbg = 130;
                    SyncReportReq.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeAXLSyncReport;  // Get sync report
                    Dbg = 140;
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest(SyncReportReq);

                    // Check if request is successful
                    if (RetCode != BRADATOR.ReturnCodes.NoErrors)
                    {
                        Dbg = 150;
                        LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "Failed to load. RetCode: " + RetCode.ToString() + ", LastError: " + SyncReportReq.LastError.ToString());
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    Dbg = 160;
                    // A successful request can still carry zero items. That case is shown with the
                    // ErrNoData text from GetCommonErrorString instead of reaching RefreshUI,
                    // which reads the first item without checking.
                    if (SyncReportReq.Count < 1)
                    {
                        Dbg = 170;
                        LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "No records. Count: " + SyncReportReq.Count.ToString() + ", RetCode: " + RetCode.ToString());
                        Dbg = 180;
                        SetStatusTxt(GetCommonErrorString(ReturnCodes.ErrNoData, out NoRecsFound));
                        return ReturnCodes.ErrAlreadyReported;
                    }
                     
                    // Refresh the UI
                    Dbg = 190;
                    RetCode = RefreshUI(ref SyncReportReq, addColumns);
                }
                else
                {
                    LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "Not logged in. RetCode: " + RetCode.ToString() + ", addColumns: " + addColumns.ToString() + ", Lock: " + Lock.ToString());
                }

                LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", "Completed. RetCode: " + RetCode.ToString() + ", addColumns: " + addColumns.ToString() + ", Lock: " + Lock.ToString());
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.LoadSyncReport", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            SyncReportReq = null;
        }
        return RetCode;
    }

    /// <summary>
    /// Reads the first report item to set m_AddRefreshHeader, then updates the status labels, the
    /// user validation grid and the device sync grid, in that order. Each step's code replaces
    /// RetCode, so the value returned is the device grid's, and earlier results appear only in the
    /// debug log. LoadSyncReport calls this only after checking that at least one item exists.
    /// </summary>
    protected BRADATOR.ReturnCodes RefreshUI(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, bool addColumns)
    {
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        BRADATOR.AXLSyncReportClass SyncReport = null;

        try
        {
            // Bind with the 1st item in the response
            RetCode = SyncReportReq.Reset();
            // Reset followed by Next puts the request's cursor on its first item. Each update
            // method below repeats this itself, so none depends on where another left the cursor.
            RetCode = SyncReportReq.Next();
            Dbg = 110;
            SyncReport = (BRADATOR.AXLSyncReportClass)SyncReportReq.RequestItem;

            // Check if there is a Sync in progress
            Dbg = 120;
            // Set on every load, so the flag follows the latest report: true while a sync is
            // running, false once it has ended.
            if (SyncReport.SyncInProgress == true)
            {
                // Add the refresh header
                m_AddRefreshHeader = true;
            }
            else
            {
                // Sync is not in progress
                // Remove the refresh header
                m_AddRefreshHeader = false;
            }

            // Update the status fields
            Dbg = 130;
            RetCode = UpdateSyncStatusFields(ref SyncReportReq);
            LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.RefreshUI", "UpdateSyncStatusFields completed. RetCode: " + RetCode.ToString() + ", addColumns: " + addColumns.ToString());

            // Bind the User validation fields
            Dbg = 140;
            RetCode = UpdateUserValidationFields(ref SyncReportReq, addColumns);
            LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.RefreshUI", "UpdateUserValidationFields completed. RetCode: " + RetCode.ToString() + ", addColumns: " + addColumns.ToString());

            // Bind the Device Sync status fields
            Dbg = 150;
            RetCode = UpdateDeviceSyncFields(ref SyncReportReq, addColumns);
            LogEvent(BRADATOR.LogLevels.DebugLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.RefreshUI", "UpdateDeviceSyncFields completed. RetCode: " + RetCode.ToString() + ", addColumns: " + addColumns.ToString());
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.RefreshUI", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            SyncReport = null;
        }

        return RetCode;
    }

    // Update the Sync Status grid related fields from SyncReportXML
    protected BRADATOR.ReturnCodes UpdateSyncStatusFields(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq)
    {
        // Requires exactly one SyncStatus element and exactly one template device element under
        // the document root. Zero or several of either is shown as ErrNoData and returns
        // ErrAlreadyReported, leaving every label as it was. NoErrors is returned once both
        // elements are found, even if attributes or the Name child inside them are missing.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        BRADATOR.AXLSyncReportClass SyncReport = null;

        System.Xml.XmlDocument xmlResponse = null;
        System.Xml.XmlNodeList nodeStatusList = null;
        System.Xml.XmlNode nodeStatus = null;
        System.Xml.XmlAttributeCollection nodeAttributeColl = null;
        System.Xml.XmlNode nodeAttribute = null;
        System.Xml.XmlNodeList nodeTemplateDevList = null;
        System.Xml.XmlNode childTemplateDevNode = null;
        System.Xml.XmlNode childNameNode = null;

        try
        {
            // Parse the SyncReportXML and populate the sync status grid
            RetCode = SyncReportReq.Reset();
            RetCode = SyncReportReq.Next();
            Dbg = 110;
            SyncReport = (BRADATOR.AXLSyncReportClass)SyncReportReq.RequestItem;

            Dbg = 120;
            xmlResponse = new System.Xml.XmlDocument();
            // LoadXml throws XmlException on malformed text; the catch below logs it and returns
            // ECUNEXPECTED.
            xmlResponse.LoadXml(SyncReport.SyncReportXML);

            // Get the SyncStatus node
            Dbg = 130;
            // SelectNodes evaluates the constant as an XPath relative to the root element, so the
            // count covers only matches on that path.
            nodeStatusList = xmlResponse.DocumentElement.SelectNodes(CommonDefs.SYNC_REPORT_SYNC_STATUS_ELEMENT);

            if (nodeStatusList.Count != 1)
            {
                Dbg = 140;
                LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateSyncStatusFields", "Invalid XML. SyncStausNodes.Count: " + nodeStatusList.Count.ToString() + ", RetCode: " + RetCode.ToString());
                Dbg = 150;
                SetStatusTxtCommonError(ReturnCodes.ErrNoData, -1, string.Empty);
                return ReturnCodes.ErrAlreadyReported;
            }

            Dbg = 160;
            nodeTemplateDevList = xmlResponse.DocumentElement.SelectNodes(CommonDefs.SYNC_REPORT_TEMPLATE_DEVICE_ELEMENT);

            if (nodeTemplateDevList.Count != 1)
            {
                Dbg = 170;
                LogEvent(BRADATOR.LogLevels.FailuresLog, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateSyncStatusFields", "Invalid XML. TemplateDevNodes.Count: " + nodeTemplateDevList.Count.ToString() + ", RetCode: " + RetCode.ToString());
                Dbg = 180;
                SetStatusTxtCommonError(ReturnCodes.ErrNoData, -1, string.Empty);
                return ReturnCodes.ErrAlreadyReported;
            }

            Dbg = 190;
            nodeStatus = nodeStatusList[0];

            // Get all the attributes
            Dbg = 200;
            nodeAttributeColl = nodeStatus.Attributes;

            // Update the UI
            
            // Sync status
            Dbg = 210;
            nodeAttribute = nodeAttributeColl.GetNamedItem(CommonDefs.SYNC_REPORT_STATUS_ATTRIB);
            // A missing or empty attribute leaves the label unchanged, which after ResetUI is the
            // not-available text. The status value is translated through GetAXLConstantVal, while
            // the two timestamps below are shown exactly as sent.
            if ((nodeAttribute != null) && (!string.IsNullOrEmpty(nodeAttribute.Value)))
            {
                Dbg = 220;
                status_value.Text = stringconstants.GetAXLConstantVal(nodeAttribute.Value);
            }

            // Start TDS
            Dbg = 230;
            nodeAttribute = nodeAttributeColl.GetNamedItem(CommonDefs.SYNC_REPORT_START_TDS_ATTRIB);
            if ((nodeAttribute != null) && (!string.IsNullOrEmpty(nodeAttribute.Value)))
            {
                Dbg = 240;
                start_tds_value.Text = nodeAttribute.Value;
            }

            // End TDS
            Dbg = 250;
            nodeAttribute = nodeAttributeColl.GetNamedItem(CommonDefs.SYNC_REPORT_END_TDS_ATTRIB);
            if ((nodeAttribute != null) && (!string.IsNullOrEmpty(nodeAttribute.Value)))
            {
                Dbg = 260;
                end_tds_value.Text = nodeAttribute.Value;
            }

            // Template device used for sync
            Dbg = 270;
            childTemplateDevNode = nodeTemplateDevList[0];

            // Get the child Name node
            Dbg = 280;
            // SelectSingleNode returns the first matching Name child or null. InnerXml gives the
            // element's content as XML markup rather than its plain text.
            childNameNode = childTemplateDevNode.SelectSingleNode(CommonDefs.SYNC_REPORT_NAME_ELEMENT);
            if ((childNameNode != null) && (!string.IsNullOrEmpty(childNameNode.InnerXml)))
            {
                Dbg = 290;
                template_dev_value.Text = childNameNode.InnerXml;
            }

            RetCode = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateSyncStatusFields", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            childTemplateDevNode = null;
            childNameNode = null;

            nodeAttribute = null;
            nodeAttributeColl = null;
            nodeStatus = null;
            nodeStatusList = null;
            nodeTemplateDevList = null;
            xmlResponse = null;

            SyncReport = null;
        }

        return RetCode;
    }

    // Loop through SyncReportXML and update grid fields
    protected BRADATOR.ReturnCodes UpdateUserValidationFields(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, bool addColumns)
    {
        // Creates a PopulateUserValidationGrid over the shared request manager and binds it to
        // gridUserValidation through UpdateGridControlFields, passing addColumns through
        // unchanged.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        PopulateUserValidationGrid UserValidationGrid = null;

        try
        {
            // Create the populate grid class
            UserValidationGrid = new PopulateUserValidationGrid(ref m_BRADATORRequestMgr);

            Dbg = 110;
            RetCode = UpdateGridControlFields(UserValidationGrid, ref gridUserValidation, ref SyncReportReq, addColumns);
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateUserValidationFields", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            UserValidationGrid = null;
        }

        return RetCode;
    }

    // Loop through SyncReportXML and update grid fields
    protected BRADATOR.ReturnCodes UpdateDeviceSyncFields(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, bool addColumns)
    {
        // Follows the same steps with PopulateDeviceSyncGrid and gridDeviceSync. This catch block
        // only sees failures from constructing the helper, because UpdateGridControlFields catches
        // its own exceptions.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        PopulateDeviceSyncGrid DeviceSyncGrid = null;

        try
        {
            // Create the populate grid class
            DeviceSyncGrid = new PopulateDeviceSyncGrid(ref m_BRADATORRequestMgr);

            Dbg = 110;
            RetCode = UpdateGridControlFields(DeviceSyncGrid, ref gridDeviceSync, ref SyncReportReq, addColumns);
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateDeviceSyncFields", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            DeviceSyncGrid = null;
        }

        return RetCode;
    }

    // Loop through SyncReportXML and update grid fields
    protected BRADATOR.ReturnCodes UpdateTSPProfileFields(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, bool addColumns)
    {
        // Binds gridTSPUser with a PopulateTSPUserGrid, following the same steps as the two grid
        // methods above.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        PopulateTSPUserGrid TSPUserGrid = null;

        try
        {
            // Create the populate grid CLASSS
            TSPUserGrid = new PopulateTSPUserGrid(ref m_BRADATORRequestMgr);

            Dbg = 110;
            RetCode = UpdateGridControlFields(TSPUserGrid, ref gridTSPUser, ref SyncReportReq, addColumns);
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateTSPProfileFields", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            TSPUserGrid = null;
        }
        return RetCode;
    }

    // Update the grid control fields from SyncReportXML
    protected BRADATOR.ReturnCodes UpdateGridControlFields(PopulateSyncReportGrid SyncReportGrid, ref GridView gridControl, ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, bool addColumns)
    {
        // The helper receives the request through AddData before BindWithGrid attaches it to the
        // GridView, and addColumns is forwarded to BindWithGrid. All three grid helpers are
        // accepted through the PopulateSyncReportGrid parameter. An exception from either call is
        // logged and handled here and becomes ECUNEXPECTED, so callers get a code instead of an
        // exception.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        try
        {
            // Update the grid fields
            SyncReportGrid.AddData(SyncReportReq);

            Dbg = 110;
            SyncReportGrid.BindWithGrid(ref gridControl, addColumns);

            Dbg = 120;
            RetCode = CommonDefs.S_OK;
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateGridControlFields", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        return RetCode;
    }

    protected BRADATOR.ReturnCodes UpdateUserName(ref BRADATOR.AXLSyncReportRequestClass SyncReportReq, string parentName, ref Label userNameLabel, ref HtmlTableRow userNameRow)
    {
        // Writes the text of the user element found under parentName in the report XML to the
        // given label, and makes the given row visible only in that case. With a null request it
        // returns FAIL. Otherwise it returns the code from Next, whether or not the parent or user
        // element exists, or ECUNEXPECTED on an exception. The label and row come from the caller
        // and match pairs such as axl_user_val with axl_user_row or tsp_user_val with
        // tsp_user_row.
        int Dbg = 101;
        BRADATOR.ReturnCodes RetCode = CommonDefs.FAIL;
        System.Xml.XmlDocument xmlResponse = null;
        System.Xml.XmlNode parentNode = null;
        System.Xml.XmlNode userNode = null;

        try
        {
            if (SyncReportReq != null)
            {
                // Load the SyncReportXML
                RetCode = SyncReportReq.Reset();
                RetCode = SyncReportReq.Next();
                xmlResponse = new System.Xml.XmlDocument();
                // The item is read through the IAXLSyncReport interface. parentName is evaluated
                // as an XPath relative to the root element, and only the first match is used.
                xmlResponse.LoadXml(((BRADATOR.IAXLSyncReport)SyncReportReq.RequestItem).SyncReportXML);
                parentNode = xmlResponse.DocumentElement.SelectSingleNode(parentName);
            }
            else
            {
                return RetCode;
            }
            
            // Check if parent node is found
            if (parentNode != null)
            {
                // Get the user Node
                userNode = parentNode.SelectSingleNode(CommonDefs.SYNC_REPORT_USER_ELEMENT);
            }
            else
            {
                return RetCode;
            }		                                        

            // Check if user node is found
            if (userNode != null)
            {
                // Set the value fields
                userNameRow.Visible = true;
                userNameLabel.Text = userNode.InnerXml;
            }
        }
        catch (System.Exception Ex)
        {
            GlobalLogException(10200, Dbg, m_ModuleID, ObjName, "axlsyncreport.UpdateUserName", Ex.GetType().FullName, Ex.ToString());
            RetCode = CommonDefs.ECUNEXPECTED;
            HandlePageException(Ex, false);
        }
        finally
        {
            userNode = null;
            parentNode = null;
            xmlResponse = null;
        }
        return RetCode;
    }

    #endregion AXL Sync Status Report Functions

    # endregion Core Functions
}
