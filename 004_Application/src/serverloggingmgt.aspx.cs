/*
 * Reads and writes server logging settings for this page through a request manager. One
 * registry-settings request carries the attendant server's per-process logging flags, file names,
 * lines per file and number of files. A second server-property request carries registry-type
 * properties for the LDAP plugin. On first load, InitializePage labels the controls, fills the
 * logging-level list and calls GetSettings, which shows the values and picks a level by matching
 * five property strings against fixed combinations. Clicking update runs SetSettings, which sends
 * the form back and reuses Session values saved by GetSettings for settings the page does not
 * display. Both methods take a write lock first and release it in a finally block.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class serverloggingmgt : PageEx
{
	/// <summary>
	/// The checks on IsPostBack show this runs on postbacks as well as on first load. Master-page
	/// chrome and the toolbar button are set up on every call, while labels, validator messages,
	/// the level list and the server read happen only when IsPostBack is false. Any exception here
	/// is logged and passed to HandlePageException without rethrowing.
	/// </summary>
	protected override void InitializePage(object sender, EventArgs e)
	{
		int Me = 101;
		MasterPage objMasterPage = (MasterPage) Master;
		try
		{
			// Reset error UI stuff
			lblError.Visible = false;
			lblError.Text = string.Empty;

			// The as casts give null when the master page has no control of that id and type, so
			// the Attributes or Text access that follows would throw and end up in the catch block
			// below.
			HtmlAnchor hAnchor1 = objMasterPage.FindControl("thispage") as HtmlAnchor;
			hAnchor1.Attributes.Add("onclick", "javascript:openhelp('logging')");
			// Hooks a client-side Message call to list changes; on the server the selected level
			// is only read back in SetSettings.
			drplogginglevel.Attributes.Add("onchange", "Message(this)");
			Label lblLoggedInAgent = objMasterPage.FindControl("lblLoggedinAgent") as Label;
			// The login name comes from the request manager's logged-in agent and is shown after
			// the fixed label prefix.
			lblLoggedInAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;
			Label lblblackbar = objMasterPage.FindControl("lblblackbar") as Label;
			lblblackbar.Text = stringconstants.ARCSERVERLOGGINGMANAGEMENT_TITLE;
			objMasterPage.mainTitle = stringconstants.ARCSERVERLOGGINGMANAGEMENT_TITLE;
			btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;

			// The toolbar button is created on every call, not only on first load, because a
			// dynamically added control has to exist again on the postback for ASP.NET to raise
			// its Click event. ImageClickEventHandler can bind btnUpdate_Click because that
			// method's EventArgs parameter accepts ImageClickEventArgs.
			ImageButton updateButton = new ImageButton();
			updateButton.ImageUrl = "Images/Save.gif";
			updateButton.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            updateButton.Attributes.Add("onmouseover", "this.style.background='#336666'");
            updateButton.Attributes.Add("onmouseout", "this.style.background='silver'");
			updateButton.Click += new ImageClickEventHandler(this.btnUpdate_Click);
			// This is a direct cast rather than as, so a graybar control of another type throws
			// InvalidCastException, which the catch below handles.
			HtmlTableCell graybar = (HtmlTableCell)objMasterPage.FindControl("graybar");
			graybar.Controls.Add(updateButton);
            
			// Labels, validator texts and list items are set only on first load; on postback the
			// controls carry them in view state, so adding them on every call would add the four
			// level entries again.
			if (!Page.IsPostBack)
			{
				// Validator messages get the same bullet prefix that SetErrorText applies when
				// addBullet is true.
				valRangeNumberOfFiles.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_SERVER_NUMBEROFFILES);
				valLinesPerFile.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_SERVER_LINSEPERFILE);
				ValRangeNumberofFilesLDAP.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_LDAP_NUMBEROFFILES);
				valRangeLinesPerFileLDAP.ErrorMessage = CommonDefs.AppendBulletBeforeStr(stringconstants.VALIDATION_LDAP_LINESPERFILE);
				lblLinesPerFileLDAPMsg.Text = stringconstants.LBL_LINESPERFILE_SERVER;
				lblLinesperfileServer.Text = stringconstants.LBL_LINESPERFILE_SERVER;
				lblNumberofFilesLDAPMsg.Text = lblNumberofFilesMsg.Text = stringconstants.LBL_NUMBEROFFILES_SERVER;
				chkCommunicationProcess.Text = stringconstants.TEXT_COMMUNICATIONPROCESS;
				chkCTIProcess.Text = stringconstants.TEXT_CTIPROCESS;
				chkDBProcess.Text = stringconstants.TEXT_DBPROCESS;
				chkMainProcess.Text = stringconstants.TEXT_MAINPROCESS;
				chkRouterProcess.Text = stringconstants.TEXT_ROUTERPROCESS;
				// The insertion order fixes the indexes GetSettings selects: 0 Detailed, 1
				// Advanced, 2 Minimum, 3 Full. A Custom entry, when GetSettings adds one, lands at
				// index 4.
				drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_DETAILED);
				drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_ADVANCED);
				drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_MINIMUM);
				drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_FULL);

				// This has to follow the four adds above, since GetSettings selects the level by
				// index into this list; true makes GetSettings take the write lock.
				GetSettings(true);
			}
		}
		catch (Exception ex)
		{
			GlobalLogException(10200, Me, m_ModuleID,
				GetType().Name, "ServerLoggingMgt.InitializePage", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex, false);
		}
	}

    /// <summary>
    /// Reports false to the base page's offline check for this page.
    /// </summary>
    protected override bool AllowInOffline
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Delegates to the master page, so the page and its master read and write one shared flag.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get
        {
            return ((MasterPage)Master).IsOnlineLogin;
        }
        set
        {
			((MasterPage)Master).IsOnlineLogin = value;
        }
    }
    
	/// <summary>
	/// Server-inactive and server-down both map to the same connection error text with HideDetails
	/// set to true; for example, ErrServerDown yields TEXT_SERVER_CONN_ERROR and HideDetails true.
	/// Every other code goes to the base implementation, which assigns HideDetails itself.
	/// </summary>
	protected override string GetCommonErrorString(BRADATOR.ReturnCodes Error, out bool HideDetails)
	{
		// The out parameter must be assigned on every path; false is the default that the two
		// special cases override.
		HideDetails = false;

		switch (Error)
		{
			case BRADATOR.ReturnCodes.ErrServerInactive:
				HideDetails = true;
				return stringconstants.TEXT_SERVER_CONN_ERROR;

			case BRADATOR.ReturnCodes.ErrServerDown:
				HideDetails = true;
				return stringconstants.TEXT_SERVER_CONN_ERROR;

			default:
				return base.GetCommonErrorString(Error, out HideDetails);
		}
	}

	/// <summary>
	/// Routes error text to this page's lblError and makes the label visible; addBullet prefixes
	/// the text with the same bullet used for the validator messages.
	/// </summary>
	protected override void SetErrorText(string txt, bool addBullet)
	{
		if (addBullet)
			txt = CommonDefs.AppendBulletBeforeStr(txt);
		lblError.Text = txt;
		lblError.Visible = true;
	}

	/// <summary>
	/// Returns what SetErrorText last wrote, or the empty string that InitializePage sets at the
	/// start of each call.
	/// </summary>
	protected override string GetErrorText()
	{
		return lblError.Text;
	}

	/// <summary>
	/// Handles both the markup button and the image button built in InitializePage; true makes
	/// SetSettings take the write lock. SetSettings catches its own exceptions, so this catch only
	/// sees what is raised from SetSettings' catch or finally blocks.
	/// </summary>
	protected void btnUpdate_Click(Object sender, EventArgs e)
	{
		int Me = 101;
		try
		{
			SetSettings(true);
		}
		catch(Exception ex)
		{
		    GlobalLogException(10210, Me, "WEB_UI",
				GetType().Name, "ServerLoggingMgt.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex,false);
		}
	}

	// Lock GetSettings
	private void GetSettings(bool Lock)
	{
		// Reads the attendant registry settings into the checkboxes, text boxes and Session, then
		// the LDAP plugin properties into the LDAP text boxes and five strings used to choose the
		// level. The same Lock flag goes to LockWrite and UnlockWriteNHeartbeat so the pair
		// matches.
		int Me = 101;
		BRADATOR.ReturnCodes err = BRADATOR.ReturnCodes.WinSystemError;
		BRADATOR.ArcServerRegSettingsRequestClass objArcServerRegSettingsRequest = null;
		BRADATOR.ServerPropertyRequestClass objServerPropertyRequest = null;
		BRADATOR.ServerPropertyClass objServerProperty = null;
		BRADATOR.ServerPropertyClass Main = null;
		BRADATOR.ServerPropertyClass Comm = null;
		BRADATOR.ServerPropertyClass Router = null;
		BRADATOR.ServerPropertyClass Database = null;
		BRADATOR.ServerPropertyClass CTiFeed = null;
		BRADATOR.ServerPropertyClass PsProcess = null;
		BRADATOR.ServerPropertyClass RecordProcess = null;
		BRADATOR.ServerPropertyClass XmlProcess = null;
		string strMain, strComm, strRouter, strDatabase;
		string strCTIFeed;

        // Starting at empty rather than null means a property that does not come back leaves its
        // string empty; an empty string matches none of the fixed combinations below, so Custom is
        // selected.
        strMain = strComm = strRouter = strDatabase = strCTIFeed = string.Empty;
		   
		try
		{
			// On a lock failure the method returns before the inner try, so UnlockWriteNHeartbeat
			// is not called for a lock that was not obtained.
			err = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if(err != BRADATOR.ReturnCodes.NoErrors)
			{
				GlobalLogException(10200, Me, m_ModuleID,
					GetType().Name, "ServerLoggingMgt.GetSettings: Lock failure", "", "");
				SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
				return;
			}
			try
			{  
    			// When the request manager is not logged in nothing is read; only the unlock in
    			// the finally block runs and the controls keep their current values.
    			if (m_BRADATORRequestMgr.IsLoggedIn)
    			{
    				objArcServerRegSettingsRequest = new BRADATOR.ArcServerRegSettingsRequestClass();
    				objArcServerRegSettingsRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeArcServerSettingsGet;
    				objArcServerRegSettingsRequest.ServerType = BRADATOR.ServerTypes.ServerTypeAttendant;
    
    				// Returning here still runs the finally that unlocks; the controls keep
    				// whatever they held before the call.
    				err = m_BRADATORRequestMgr.ExecuteRequest(objArcServerRegSettingsRequest);
    				if(err != BRADATOR.ReturnCodes.NoErrors)
    				{
						SetStatusTxtCommonMgrErrors();
						return;
    				}  
    
    				// Reset and then Next position RequestItem on the first result item, which is
    				// read through the IArcServerRegistrySettings interface for every setting
    				// below.
    				objArcServerRegSettingsRequest.Reset();
    				objArcServerRegSettingsRequest.Next();
	
    				// Both branches store the server's flag in Session; only the checkbox state
    				// depends on the branch. The comms, CTI, database and router flags follow the
    				// same pattern.
    				if(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingMainProcess)
    				{
    					chkMainProcess.Checked = true;
    					Session["MainProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingMainProcess;
    				}
    				else
    				{
    					chkMainProcess.Checked = false;	
    					Session["MainProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingMainProcess;
    				}                                                              
    
    				// Session holds settings the page does not show (calendar, PS, record and XML
    				// logging). SetSettings reads them back with a bool cast so an update resends
    				// them unchanged, which requires this method to have stored them earlier in
    				// the same session.
    				Session["LoggingCalendar"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCalendarProcess; 
    
    
    				if(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCommsProcess)
    				{
    					Session["Comms"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCommsProcess;
    					chkCommunicationProcess.Checked = true;
    				}
    				else
    				{
    					Session["Comms"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCommsProcess;
    					chkCommunicationProcess.Checked = false;
    				}
    
    
    				if(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCTIFeed)
    				{
    					Session["CTIFeed"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCTIFeed;
    					chkCTIProcess.Checked = true;
    				}
    				else
    				{
    					Session["CTIFeed"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCTIFeed;
    					chkCTIProcess.Checked = false;
    
    				}
    
    				if(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingDatabaseProcess)
    				{
    					Session["DBProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingDatabaseProcess;
    					chkDBProcess.Checked = true;
    				}
    				else
    				{
    					Session["DBProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingDatabaseProcess;
    					chkDBProcess.Checked = false;
    
    				}
    
    				Session["FileName"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingFileName; 
    				txtLogginPath.Text =((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingFileName; 
    				Session["PSProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingPSProcess; 
    				Session["RecordProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRecordProcess; 
    				
    				if (((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRouterProcess)
    				{
    					Session["RouterProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRouterProcess;
    					chkRouterProcess.Checked = true;
    				}
    				else
    				{
    					Session["RouterProcess"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRouterProcess;
    					chkRouterProcess.Checked = false;
    				}
    
    				// Session keeps the raw numeric value here, while the text box gets it as a
    				// string; SetSettings later overwrites these two Session entries with the text
    				// box strings.
    				Session["LinesPerfile"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceLinesPerFile; 
    
    				txtLinesPerFile.Text=Convert.ToString(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceLinesPerFile);
    				Session["NoOfFiles"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceNoOfFiles; 
    		
    				txtNumberOfFiles.Text=Convert.ToString(((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceNoOfFiles);
       
    				Session["LoggingXML"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingXMLProcess;
    				Session["ServiceLoggingFileName"]=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).ServiceRuntimeLoggingFileName;
    
    				txtServiceLogging.Text=((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).ServiceRuntimeLoggingFileName;
    				
                    //Gets details from the LDAP Component
                    objServerPropertyRequest = new BRADATOR.ServerPropertyRequestClass();
                    objServerPropertyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeServerPropertyGet;
                    objServerPropertyRequest.ServerType = BRADATOR.ServerTypes.ServerTypeLDAPPlugin;
    				// Each item is reached with Next and given the RegSettings type plus a
    				// property name. These assignments fix which local holds which name; for
    				// example, Main carries LinesPerFile and CTiFeed carries NoOfFiles. No
    				// PropertyValue is set before the Get executes.
    				objServerPropertyRequest.AddInfoItems(7);

    				objServerPropertyRequest.Reset();
    				objServerPropertyRequest.Next();
    
    				Main = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Main.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Main.PropertyName = BRADATOR.ServerPropertyName.LinesPerFile;
    
                    objServerPropertyRequest.Next();
    
    				Comm = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Comm.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Comm.PropertyName = BRADATOR.ServerPropertyName.RunTraceFileName;
    
                    objServerPropertyRequest.Next();
    
    				RecordProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				RecordProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				RecordProcess.PropertyName = BRADATOR.ServerPropertyName.NoOfLines;
    
                    objServerPropertyRequest.Next();
    
    				PsProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				PsProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				PsProcess.PropertyName = BRADATOR.ServerPropertyName.DebugMask;
    				
                    objServerPropertyRequest.Next();
    
    				CTiFeed = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				CTiFeed.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				CTiFeed.PropertyName = BRADATOR.ServerPropertyName.NoOfFiles;
    
                    objServerPropertyRequest.Next();
    
    				Router = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Router.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Router.PropertyName = BRADATOR.ServerPropertyName.DataPerFile;
    
                    objServerPropertyRequest.Next();
    
    				Database = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Database.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Database.PropertyName = BRADATOR.ServerPropertyName.EventMask;
    
                    objServerPropertyRequest.Next();
    
    				XmlProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				XmlProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				XmlProcess.PropertyName = BRADATOR.ServerPropertyName.TraceMask;

    				// If the property Get fails, the LDAP text boxes and the level list are left
    				// as they were and the finally unlocks.
    				err = m_BRADATORRequestMgr.ExecuteRequest(objServerPropertyRequest);
    				if(err != BRADATOR.ReturnCodes.NoErrors)
    				{
						SetStatusTxtCommonMgrErrors();
						return;
    				}  
    
    				// After a successful Get, Reset rewinds the item list and the loop walks each
    				// returned item until Next stops reporting NoErrors.
    				objServerPropertyRequest.Reset();
        			
    				while(objServerPropertyRequest.Next() == BRADATOR.ReturnCodes.NoErrors)
    				{    				
        			    objServerProperty = (BRADATOR.ServerPropertyClass)objServerPropertyRequest.RequestItem; 
    					// Dispatches on the returned property name, not on item order.
    					// LinesPerFile, RunTraceFileName, NoOfFiles, DataPerFile and EventMask
    					// feed the five level strings, while DebugMask, TraceMask and NoOfLines go
    					// straight to the LDAP text boxes. A repeated name overwrites the earlier
    					// value, and an unlisted name is ignored.
    					if (objServerProperty.PropertyName == BRADATOR.ServerPropertyName.LinesPerFile)
        			    {
        					strDatabase = objServerProperty.PropertyValue;
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.RunTraceFileName)
        			    {
        					strCTIFeed = objServerProperty.PropertyValue; 
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.NoOfFiles)
        			    {
        					strMain = objServerProperty.PropertyValue;    				
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.DataPerFile)
        			    {
        					strRouter = objServerProperty.PropertyValue;    				
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.EventMask)
        			    {
        					strComm = objServerProperty.PropertyValue;    				
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.DebugMask)
        			    {
        					txtLoggingPathandFileNameLDAP.Text = objServerProperty.PropertyValue;    				
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.TraceMask)
        			    {
        					txtNumberofFilesLDAP.Text = objServerProperty.PropertyValue;    				
        				}
    					else if (objServerProperty.PropertyName  == BRADATOR.ServerPropertyName.NoOfLines)
        			    {
        					txtLinesPerFileLDAP.Text = objServerProperty.PropertyValue;    				
        				}
    				}

    				// This code is for determining the logginglevel
    				bool custom = false;
    				// A null PropertyValue would make Equals throw, so any null string selects
    				// Custom first. Otherwise a level is chosen only when all five strings equal
    				// one fixed combination as exact strings.
    				if(strMain == null || strComm == null || strRouter == null || strDatabase == null || strCTIFeed == null)
    				{
    					drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_CUSTOM);
    					drplogginglevel.SelectedIndex = 4;
    					custom = true;
    				}

    				else if(strMain.Equals("1") && strComm.Equals("131073") && strRouter.Equals("131073") && strDatabase.Equals("65537") && strCTIFeed.Equals("131073") && !custom)
    				{
    					// Index 2 is the third item added in InitializePage, Minimum.
    					drplogginglevel.SelectedIndex = 2;
    				}
    				else if(strMain.Equals("983047") && strComm.Equals("393217") && strRouter.Equals("6684679") && strDatabase.Equals("2031623") && strCTIFeed.Equals("4128775") && !custom)
    				{
    					drplogginglevel.SelectedIndex = 0;  // Detailed
    				}
    				else if(strMain.Equals("983047") && strComm.Equals("917511") && strRouter.Equals("8257543") && strDatabase.Equals("4128775") && strCTIFeed.Equals("2031623") && !custom)
    				{
    					drplogginglevel.SelectedIndex = 1;   // Advanced
    				}
    				else if(strMain.Equals("8323087") && strComm.Equals("8323087") && strRouter.Equals("8323087") && strDatabase.Equals("8323087") && strCTIFeed.Equals("8323087") && !custom)
    				{
    					drplogginglevel.SelectedIndex = 3;   // Full
    				}
    				else
    				{
    					// Custom is not among the four items added on first load, so it is
    					// appended to make index 4 valid. GetSettings is only called on first
    					// load, after those four adds, so the list holds exactly four items before
    					// this.
    					drplogginglevel.Items.Add(stringconstants.TEXT_LOGGINGLEVEL_CUSTOM);
    					drplogginglevel.SelectedIndex = 4;
    				}
            
    				if(err != BRADATOR.ReturnCodes.NoErrors)
    				{
						SetStatusTxtCommonMgrErrors();
						return;
    				}  
    			}
			}
			finally
			{
				// Runs on each way out of the inner try, including the early returns after failed
				// requests and any exception, so the lock taken above is released.
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
		    GlobalLogException(10210, Me, "WEB_UI",
				GetType().Name, "ServerLoggingMgt.GetSettings", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex,false);
		}
		finally
		{
			objArcServerRegSettingsRequest = null;
			objServerPropertyRequest = null;
			Main = null;
			Comm = null;
			Router = null;
			Database = null;
			CTiFeed = null;
			PsProcess = null;
			RecordProcess = null;
			XmlProcess = null;
		}
	}

	// Lock SetSettings
	private void SetSettings(bool Lock)
	{
	   	// Sends the form in two requests: first the attendant registry-settings update, then, only
	   	// if that succeeds, the LDAP plugin property Set carrying the logging-level values. Lock
	   	// pairs LockWrite with UnlockWriteNHeartbeat as in GetSettings.
	   	int Me = 101;
	   	BRADATOR.ReturnCodes err = BRADATOR.ReturnCodes.WinSystemError;
		BRADATOR.ArcServerRegSettingsRequestClass objArcServerRegSettingsRequest = null;
      	BRADATOR.ServerPropertyRequestClass objServerPropertyRequest = null;
      	BRADATOR.ServerPropertyClass Main = null;
      	BRADATOR.ServerPropertyClass Comm = null;
      	BRADATOR.ServerPropertyClass Router = null;
      	BRADATOR.ServerPropertyClass Database = null;
      	BRADATOR.ServerPropertyClass CTiFeed = null;
      	BRADATOR.ServerPropertyClass PsProcess = null;
      	BRADATOR.ServerPropertyClass RecordProcess = null;
	   	BRADATOR.ServerPropertyClass XmlProcess = null;
	   	
		try
		{
			// A failed lock returns before any request is built, and the unlock does not run.
			err = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
			if(err != BRADATOR.ReturnCodes.NoErrors)
			{
				GlobalLogException(10200, Me, m_ModuleID,
					GetType().Name, "ServerLoggingMgt.SetSettings: Lock failure", "", "");
				SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
				return;
			}
			try
			{
    			if (m_BRADATORRequestMgr.IsLoggedIn)
    			{
    				objArcServerRegSettingsRequest = new BRADATOR.ArcServerRegSettingsRequestClass();
    				// RequestItem is written directly on the new request, with no Reset or Next
    				// first, unlike the read in GetSettings.
    				objArcServerRegSettingsRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeArcServerSettingsUpdate;
    				objArcServerRegSettingsRequest.ServerType = BRADATOR.ServerTypes.ServerTypeAttendant;
    
    				// Each checkbox is copied into both the request and Session. Session is
    				// updated before the request executes, so after a failed update Session
    				// already holds the new flags.
    				if(chkMainProcess.Checked)
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingMainProcess=true;
    					Session["MainProcess"]=true;
    				}
    				else
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingMainProcess=false;
    					Session["MainProcess"]=false;
    				}                                                              
    
    				 ((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCalendarProcess= (bool)Session["LoggingCalendar"]; 
    
    
    				// The calendar flag above, like the PS, record and XML flags below, is unboxed
    				// from Session. If GetSettings has not stored it in this session, the null
    				// unboxing throws and the catch below logs it after the unlock.
    				if(chkCommunicationProcess.Checked)
    				{
    					Session["Comms"]=true;
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCommsProcess=true;
    				}
    				else
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCommsProcess=false;
    					Session["Comms"]=false;
    				}
    
    
    				if(chkCTIProcess.Checked)
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCTIFeed=true ;
    					Session["CTIFeed"]=true;
    				}
    				else
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingCTIFeed=false;
    					Session["CTIFeed"]=false;
    
    				}
    
    				if(chkDBProcess.Checked)
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingDatabaseProcess=true;
    					Session["DBProcess"]=true;
    				}
    				else
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingDatabaseProcess=false;
    					Session["DBProcess"]=false;
    
    				}
    
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingFileName =txtLogginPath.Text; 
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingPSProcess= (bool)Session["PSProcess"] ; 
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRecordProcess= (bool)Session["RecordProcess"] ; 
    
    				if (chkRouterProcess.Checked)
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRouterProcess=true;
    					Session["RouterProcess"]=true;
    				}
    				else
    				{
    					((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingRouterProcess=false;
    					Session["RouterProcess"]=false;
    				}
    
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceLinesPerFile=Convert.ToUInt32(txtLinesPerFile.Text); 
    
    				// Convert.ToUInt32 on the two count boxes throws FormatException for empty or
    				// non-numeric text and OverflowException outside 0 to 4294967295. Either
    				// exception skips both requests and is caught below. Session keeps the text
    				// box strings rather than the numbers.
    				Session["LinesPerfile"]=txtLinesPerFile.Text; 
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingTraceNoOfFiles= Convert.ToUInt32(txtNumberOfFiles.Text) ; 
    				Session["NoOfFiles"]=txtNumberOfFiles.Text; 
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).RuntimeLoggingXMLProcess= (bool)Session["LoggingXML"] ; 
    				((BRADATOR.IArcServerRegistrySettings)objArcServerRegSettingsRequest.RequestItem).ServiceRuntimeLoggingFileName=txtServiceLogging.Text;
    				
    				err = m_BRADATORRequestMgr.ExecuteRequest(objArcServerRegSettingsRequest);
    				
    				// If the registry update fails, the error text comes from
    				// CommonDefs.GetCommonErrorString for LastError, and the LDAP request is never
    				// built.
    				if(err != BRADATOR.ReturnCodes.NoErrors)
    				{
    					SetStatusTxtAndMgrErrors(CommonDefs.GetCommonErrorString(m_BRADATORRequestMgr.LastError));
    					return;
    				}  

    				objArcServerRegSettingsRequest.Reset();
    				objArcServerRegSettingsRequest.Next();
    
                    // Items are filled in the same order and with the same names as the Get in
                    // GetSettings, so each local holds the same property name in both methods.
                    // Only NoOfLines, DebugMask and TraceMask take values from the LDAP text
                    // boxes; the other five get theirs from the chosen level below.
                    objServerPropertyRequest = new BRADATOR.ServerPropertyRequestClass();
                    objServerPropertyRequest.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeServerPropertySet;
                    objServerPropertyRequest.ServerType = BRADATOR.ServerTypes.ServerTypeLDAPPlugin;
    				objServerPropertyRequest.AddInfoItems(7);

    				objServerPropertyRequest.Reset();

                    objServerPropertyRequest.Next();
    
    				Main = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Main.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Main.PropertyName = BRADATOR.ServerPropertyName.LinesPerFile;
    
                    objServerPropertyRequest.Next();

    				Comm = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Comm.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Comm.PropertyName = BRADATOR.ServerPropertyName.RunTraceFileName;

                    objServerPropertyRequest.Next();
    
    				RecordProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				RecordProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				RecordProcess.PropertyName = BRADATOR.ServerPropertyName.NoOfLines;
    				RecordProcess.PropertyValue = txtLinesPerFileLDAP.Text;

                    objServerPropertyRequest.Next();
    
    				PsProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				PsProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				PsProcess.PropertyName = BRADATOR.ServerPropertyName.DebugMask;
    				PsProcess.PropertyValue = txtLoggingPathandFileNameLDAP.Text;

                    objServerPropertyRequest.Next();
    
    				CTiFeed = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				CTiFeed.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				CTiFeed.PropertyName = BRADATOR.ServerPropertyName.NoOfFiles;

                    objServerPropertyRequest.Next();
    
    				Router = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Router.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Router.PropertyName = BRADATOR.ServerPropertyName.DataPerFile;

                    objServerPropertyRequest.Next();
    
    				Database = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				Database.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				Database.PropertyName = BRADATOR.ServerPropertyName.EventMask;

                    objServerPropertyRequest.Next();
    
    				XmlProcess = (BRADATOR.ServerPropertyClass) objServerPropertyRequest.RequestItem;
    				XmlProcess.PropertyType = BRADATOR.ServerPropertyType.RegSettings;
    				XmlProcess.PropertyName = BRADATOR.ServerPropertyName.TraceMask;
    				XmlProcess.PropertyValue = txtNumberofFilesLDAP.Text;

    				// The selected text picks one fixed set of values for the five items; for
    				// example, Full gives all five the same value. With Custom selected, no branch
    				// matches and this method assigns no value to those five items before the
    				// request runs.
    				if(drplogginglevel.Text.Equals(stringconstants.TEXT_LOGGINGLEVEL_DETAILED))
    				{
    					Main.PropertyValue = "0x001F0007";
    					Comm.PropertyValue = "0x003F0007";
    					CTiFeed.PropertyValue = "0x000F0007";
    					Router.PropertyValue = "0x00660007";
    					Database.PropertyValue = "0x00060001";
    				}
    				else if(drplogginglevel.Text.Equals(stringconstants.TEXT_LOGGINGLEVEL_ADVANCED))
    				{
    					Main.PropertyValue = "0x003F0007";
    					Comm.PropertyValue = "0x001F0007";
    					CTiFeed.PropertyValue = "0x000F0007";
    					Router.PropertyValue = "0x007E0007";
    					Database.PropertyValue = "0x000E0007";
    				}
    				else if(drplogginglevel.Text.Equals(stringconstants.TEXT_LOGGINGLEVEL_MINIMUM))
    				{
    					Main.PropertyValue = "0x00010001";
    					Comm.PropertyValue = "0x00020001";
    					CTiFeed.PropertyValue = "0x00000001";
    					Router.PropertyValue = "0x00020001";
    					Database.PropertyValue = "0x00020001";
    				}
    				else if(drplogginglevel.Text.Equals(stringconstants.TEXT_LOGGINGLEVEL_FULL))
    				{
    					Main.PropertyValue = "0x007F000F";
    					Comm.PropertyValue = "0x007F000F";
    					CTiFeed.PropertyValue = "0x007F000F";
    					Router.PropertyValue = "0x007F000F";
    					Database.PropertyValue = "0x007F000F";
    				} 

    				// Reaching this point means the registry update already succeeded; the
    				// completion text is shown only if this property Set succeeds too.
    				err = m_BRADATORRequestMgr.ExecuteRequest(objServerPropertyRequest);
    				if(err != BRADATOR.ReturnCodes.NoErrors)
    				{
    					SetStatusTxtAndMgrErrors(CommonDefs.GetCommonErrorString(m_BRADATORRequestMgr.LastError));
    				}
    				else
    				{
    					SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE) ;
    				}

    			}
			}
			finally
			{
				// Releases the lock on each way out, including the early return after a failed
				// registry update and any exception from the conversions above.
				UnlockWriteNHeartbeat(Lock);
			}
		}
		catch(Exception ex)
		{
    		GlobalLogException(10210, Me, m_ModuleID,
				GetType().Name, "ServerLoggingMgt.SetSettings", ex.GetType().FullName, ex.ToString());
			HandlePageException(ex,false);
		}
		finally
		{
			objArcServerRegSettingsRequest = null;
			Main = null;
			Comm = null;
			Router = null;
			Database = null;
			CTiFeed = null;
			PsProcess = null;
			RecordProcess = null;
			XmlProcess = null;
		}
	}

}
