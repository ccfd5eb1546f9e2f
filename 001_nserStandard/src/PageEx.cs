/*
 * Runs the shared checks and helpers for the management web pages. Each Load pulls the session's
 * request manager and the application's initializer, then loads licence data and the Cisco
 * version. It then checks login, online mode, edition and version, and on failure redirects to
 * login.aspx, about.aspx or a stats window's target. Derived pages hook in through abstract and
 * virtual members, and InitializePage runs after the shared setup. Server requests run under the
 * manager's write lock, released in a finally; nested helpers get Lock as false while their caller
 * holds it. Errors reach the master page's status label, and setting the manager's LastError to
 * ErrAlreadyReported keeps one error from showing twice.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Threading;
using System.Security.Principal;
using BRADATOR;

/// <summary>
/// Base page for the admin pages. It also implements IClientEventLogger: LogEvent, LogException and
/// GlobalLogException go to the session manager when present, else to the application initializer,
/// else are dropped.
/// </summary>
public abstract class PageEx : System.Web.UI.Page, BRADATOR.IClientEventLogger
{
    // The thinking behind this choice
    // of exposing the protected members of this class directly to the
    // inheritors is that they must be able to efficiently access these values.
    // Abstracting them via properties or functions will not work, because the values
    // of these things are not set in the class PageEx, and therefore this
    // class _cannot_ do the required work for a property or a function. The inheritor
    // must be able to set the value of these protected members directly, without
    // the bother of abstracting it via properties or functions.
    //
    protected string m_ModuleID;
    /// <summary>
    /// Per-session request manager read from Session["BRADATORRequestMgr"], or null when the
    /// session holds none. Helpers that send requests need it assigned. On pages other than login
    /// and heartbeat, Page_Load leaves before InitializePage when it is null.
    /// </summary>
    protected BRADATORRequestManager m_BRADATORRequestMgr;
    /// <summary>
    /// Application-wide initializer read from Application["BRADATORInit"]. It is used for logging
    /// when there is no session manager, and for reading and writing environment settings such as
    /// the Cisco version.
    /// </summary>
    protected BRADATORInitializer m_BRADATORInit;
    /// <summary>
    /// Licence object copied from Session["ProductLicense"] by LoadLicenseInfo on each Load. The
    /// edition, source, type, days-left and contact fields below are copied out of it.
    /// </summary>
    protected ProductLicenseClass m_ProductLicense;
    protected ProductEditions m_ProductEdition;
    protected ProductEditionSources m_ProductEditionSource;
    protected LicenseTypes m_LicenseType;
    /// <summary>
    /// -1 here and in m_NoDirectoryContacts means no licence object was found in the session.
    /// LoadLicenseInfo resets both to -1 before it reads.
    /// </summary>
    protected int m_ICDDaysLeft;
    protected int m_NoDirectoryContacts;
    /// <summary>
    /// Replaced from the environment setting in Page_Load on every page except heartbeat.
    /// AllowedForCiscoVersion compares only its first character.
    /// </summary>
    protected string m_CiscoVersion;
    // Data members end

    protected bool m_AddRefreshHeader;
    // The inheritors of this class have to implement the following methods.
    //
    protected abstract bool AllowInOffline
    {
        // Read by Page_Load when the session manager reports an offline login. A page returning
        // false is sent to about.aspx instead of loading.
        get;
    }

    protected abstract bool IsOnlineLogin
    {
        get;
        set;
    }

    /// <summary>
    /// Template hook. Page_Load calls it once per request, after the shared checks, licence loading
    /// and ResetUI, and before the evaluation suffix is added to the title. A redirect earlier in
    /// Page_Load skips it.
    /// </summary>
    protected abstract void InitializePage(System.Object sender, System.EventArgs e);
    // This is to be initialized by the client pages, containing initialization
    // code that is executed on every page - every time the Page_Load event of
    // this class is invoked. This is a direct implementation of the Template Method
    // design pattern.
    //

    protected abstract string GetErrorText();
    /// <summary>
    /// AppendErrorText writes with this, then reads back through GetErrorText to join old and new
    /// text. The pair must round-trip the stored text, including any bullet added when addBullet is
    /// true.
    /// </summary>
    protected abstract void SetErrorText(string txt, bool addBullet);
    // The above 2 methods are required to be able to set or get the error text
    // on the relevant pages.
    //

    // class constructor
    public PageEx()
    {
        // Convert.ToChar takes the enum's numeric value as a character code, so the module ID
        // passed to every log call is a one-character string.
        m_ModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();
        m_BRADATORRequestMgr = null;
        m_BRADATORInit = null;
        m_ProductLicense = null;
        m_ProductEdition = 0;
        m_ProductEditionSource = 0;
        m_LicenseType = 0;
        // -1 marks the counts as not loaded until LoadLicenseInfo finds a licence object.
        m_ICDDaysLeft = -1;
        m_NoDirectoryContacts = -1;
        m_CiscoVersion = CommonDefs.DEFAULT_CISCO_VERSION;
        // OnPreRender adds the Refresh header only when a derived page sets this to true.
        m_AddRefreshHeader = false;
    }

    /// <summary>
    /// Loads the two shared references for the request. Page_Load calls it first because every
    /// later check and helper reads them. It returns NoErrors when both casts succeed, even when a
    /// lookup found nothing and left a null.
    /// </summary>
    public ReturnCodes InitializeObject()
    {
        // This is a helper function that abstracts
        // details about the internal workings of an object, from its users,
        // i.e., 
        //      client (inheritor) classes should st complicate their
        //      life by having to worry about the low level details of how RCs,
        //      Ids and string constants get initialized.
        //
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        // DebugCode records the last step reached, and the catch logs it so a trace shows where
        // the exception rose. Here 101 means the Session read failed and 110 means the Application
        // read failed.
        int DebugCode = 101;

        // Every function that is accessed by the end user
        // should have a try-catch block which protects the client from
        // the server throwing an unhandled exception. Although the function
        // is simple in itself, it may change in future as the design of
        // this class evolves. As the number of lines of code increases, 
        // and also the number of method calls and functionality, there is 
        // always a risk of unhandled exception anywhere, so a try-catch
        // block is recommended.
        //
        try
        {
            // A missing key gives null, which the cast keeps. An object of another type throws
            // InvalidCastException and lands in the catch, which returns ErrExceptions.
            m_BRADATORRequestMgr = ((BRADATORRequestManager)(Session["BRADATORRequestMgr"]));
            DebugCode = 110;
            m_BRADATORInit = ((BRADATORInitializer)(Application["BRADATORInit"]));

            tempRet = ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            // Global logger not available in case the exception arises out of the constructor.
            // In that case, an unhandled exception not related to this class/object would
            // impede the logging, so ensure the code is written correctly so as to avoid
            // such a situation.
            //
            GlobalLogException(10060, DebugCode, m_ModuleID, this.ObjName, "PageEx.InitializeObject", e.GetType().FullName, e.ToString());
            tempRet = ReturnCodes.ErrExceptions;

            HandlePageException(e, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Drops only this page's reference to the session manager; the object stays in Session for
    /// later requests. m_BRADATORInit is left as it is.
    /// </summary>
    public ReturnCodes FinalizeObject()
    {
        // This is a helper function that abstracts
        // details about the internal workings of an object, from its users.
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        // Every function that is accessed by the end user
        // should have a try-catch block.
        try
        {
            m_BRADATORRequestMgr = null;
            tempRet = ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException(10070, DebugCode, m_ModuleID, this.ObjName, "PageEx.FinalizeObject", e.GetType().FullName, e.ToString());
            tempRet = ReturnCodes.ErrExceptions;
        }

        return tempRet;
    }

    /// <summary>
    /// For a page compiled from an .aspx file, the runtime type is the generated class, such as
    /// login_aspx for login.aspx. Page_Load and ResetUI compare against names in that form:
    /// login_aspx, heartbeat_aspx and cucmupgrade_aspx.
    /// </summary>
    protected string ObjName
    {
        // This function/property is really a trivial wrapper over:
        // GetType().Name, but it is better to keep inheritors from
        // hardcoding the name of the objects (in the construction of
        // error codes). 
        //
        get
        {
            return this.GetType().Name;
        }
    }
    /// <summary>
    /// Page_Load logs and redirects to login.aspx when an override returns false. This lets a page
    /// refuse the product edition held in m_ProductEdition.
    /// </summary>
    protected virtual bool AllowForCurrentPEL
    {
        get
        {
            return true;
        }
    }
    /// <summary>
    /// Empty by default. SetPageTitle copies it into the browser title on every non-heartbeat
    /// request, and MasterLabel reuses it for the master page's black bar label.
    /// </summary>
    protected virtual string PageTitle
    {
        get
        {
            return String.Empty;
        }
    }

    /// <summary>
    /// Same text as PageTitle; SetMasterLabel writes it into the master's lblblackbar label on
    /// first requests.
    /// </summary>
    protected string MasterLabel
    {
        get
        {
            return PageTitle;
        }
    }

    // The following are just wrappers over the corresponding facility
    // provided by the BRADATORRequestMgr class. By using these functions/
    // properties, the user gets convenience over the equivalent
    // variables or functions with m_BRADATORRequestMgr. Also, the care of
    // checking for null for the m_BRADATORRequestMgr reference gets taken care of.
    //
    public bool LoggerInitialized
    {
        // Prefers the session manager's logger state, falls back to the application initializer's,
        // and gives false when neither reference is set.
        get
        {
            if (m_BRADATORRequestMgr != null)
            {
                return m_BRADATORRequestMgr.LoggerInitialized;
            }
            else if (m_BRADATORInit != null)
            {
                return m_BRADATORInit.LoggerInitialized;
            }

            return false;
        }
    }

    public ReturnCodes InitializeLogger()
    {
        return ReturnCodes.WinSystemError;
    }

    public ReturnCodes FinalizeLogger()
    {
        return ReturnCodes.WinSystemError;
    }

    /// <summary>
    /// Forwards to the session manager, else to the application initializer. With neither set, the
    /// event is dropped.
    /// </summary>
    public void LogEvent(LogLevels LogLevel, int DebugCode, string ModuleID, string ClassName, string FunctionName, string LogString)
    {
        if (m_BRADATORRequestMgr != null)
        {
            m_BRADATORRequestMgr.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
        }
        else if (m_BRADATORInit != null)
        {
            m_BRADATORInit.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
        }
    }

    /// <summary>
    /// Same forwarding order as LogEvent, for exception entries.
    /// </summary>
    public void LogException(int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_BRADATORRequestMgr != null)
        {
            m_BRADATORRequestMgr.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        }
        else if (m_BRADATORInit != null)
        {
            m_BRADATORInit.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        }
    }

    /// <summary>
    /// Used by most catch blocks in this class, with the same fallback order as LogEvent. ErrorCode
    /// is a fixed number per method that marks the catch site, and DebugCode marks the step within
    /// it.
    /// </summary>
    public void GlobalLogException(int ErrorCode, int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_BRADATORRequestMgr != null)
        {
            m_BRADATORRequestMgr.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        }
        else if (m_BRADATORInit != null)
        {
            m_BRADATORInit.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        }
    }

    /// <summary>
    /// Adds an HTTP Refresh header so a stats window reloads itself every 5 seconds with its window
    /// name in the query string. ProcessStatsPages checks that value on the reload.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        int DebugCode = 101;

        try
        {
            if (m_AddRefreshHeader)
            {
                string pageName = string.Empty;
                string phyPath = string.Empty;
                DebugCode = 110;
                // The window name comes from the derived stats page; the base returns an empty
                // string, which skips the header.
                pageName = GetStatsPageWindowName();
                DebugCode = 120;
                if (!String.IsNullOrEmpty(pageName))
                {
                    DebugCode = 130;
                    // Only the file name of the physical path is used, so the reload URL is
                    // relative to the current folder.
                    phyPath = Path.GetFileName(Request.PhysicalPath);
                    DebugCode = 140;
                    if (!String.IsNullOrEmpty(pageName))
                    {
                        DebugCode = 150;
                        // Example: on stats.aspx with window name "stats", the header value
                        // becomes "5; stats.aspx?pageName=stats".
                        Response.AppendHeader("Refresh", "5; " + phyPath + "?pageName=" + pageName);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // A failure is logged and kept here, so the base OnPreRender below still runs and the
            // page renders.
            GlobalLogException(10200, DebugCode, m_ModuleID, ObjName, "PageEx.OnPreRender", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }

        // Calling the base method, at the end of the function call, to ensure the inheritor has had
        // a chance to execute their code if required.
        base.OnPreRender(e);
    }

    protected void HandlePageException(Exception ex, bool ShowDetailed)
    {
    }

    /// <summary>
    /// Shows the exception on the status label as the class name plus either the full ToString with
    /// stack trace, when ShowDetailed is true, or only the Message.
    /// </summary>
    protected virtual void ShowPageException(Exception ex, bool ShowDetailed)
    {
        SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.LBL_ERROR_CLASS + " = " + ex.GetType().FullName + ", " + stringconstants.LBL_ERROR_DESCRIPTION + " = " + (ShowDetailed ? ex.ToString() : ex.Message));
    }

    /// <summary>
    /// Shared Load handler. Order matters: references first, then licence and version data, then
    /// access checks that may redirect, then heartbeat bookkeeping and status text, and only then
    /// the derived page's InitializePage.
    /// </summary>
    protected void Page_Load(System.Object sender, System.EventArgs e)
    {
        // Every page has to be protected from unhandled exception.
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        MasterPage pgeMasterPage = null;

        string windowsIdentity = string.Empty;
        string threadIdentity = string.Empty;

        try
        {
            // Both identities are captured for the log lines written at each redirect and at debug
            // level.
            windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            threadIdentity = System.Threading.Thread.CurrentPrincipal.Identity.Name;

            // Must come first, because the licence, login and lock steps below all read the
            // references it sets.
            tempRet = InitializeObject();

            // Cleared on each request. ShowRequiredFldFooter sets them to true only when a page
            // supplies its own footer text or image.
            Session["FldFooterTxtSet"] = null;
            Session["FldFooterImgSet"] = null;
            
            DebugCode = 110;
            // Null when the page has no master; the title step near the end tests for that.
            pgeMasterPage = (MasterPage)Master;
            
            // The heartbeat page skips licence and Cisco version loading.
            if (String.Compare(ObjName, "heartbeat_aspx", true) != 0)
            {
                DebugCode = 120;
                tempRet = LoadLicenseInfo();

                DebugCode = 125;
                if (m_BRADATORInit != null)
                {
                    // Overwrites m_CiscoVersion from the stored setting. As an out argument, it
                    // replaces the constructor's default whenever the call returns normally.
                    tempRet = ((IEnvironmentSettingsMgr)m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr).GetStringEnvSetting(CommonDefs.WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES + CommonDefs.VAL_CISCO_VERSION, out m_CiscoVersion);
                }
            }

            DebugCode = 130;
            // The login page and the heartbeat page skip the access checks below, so they run
            // without a logged-in session.
            if (String.Compare(ObjName, "login_aspx", true) != 0 && String.Compare(ObjName, "heartbeat_aspx", true) != 0)
            {
                DebugCode = 140;
                // For a page that is not a stats page, IsStatsPage's default makes this return
                // WinSystemError without touching anything. The branches below read that as
                // "normal page". A stats window that passed its name check gets NoErrors.
                tempRet = ProcessStatsPages(false);

                // No session manager: a normal page goes to login.aspx. A stats window instead
                // gets its close script through ProcessStatsPages with close true, and Load ends
                // there.
                if (m_BRADATORRequestMgr == null)
                {
                    DebugCode = 150;
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        DebugCode = 160;
                        // Response.Redirect ends the request by throwing ThreadAbortException, so
                        // no code after it runs. The dedicated catch at the bottom keeps that out
                        // of the error log.
                        Response.Redirect("login.aspx");
                    }
                    else
                    {
                        DebugCode = 170;
                        ProcessStatsPages(true);
                        // Load stops here, so a stats window without a usable session never
                        // reaches InitializePage.
                        return;
                    }
                }
                else if (m_BRADATORRequestMgr.Finalizing == 1 || !m_BRADATORRequestMgr.IsLoggedIn)
                {
                    // Redirect to the login page if we are finalizing.
                    DebugCode = 180;
                    // A session that LogOffButton_Click marked as finalizing, or one not logged
                    // in, gets the same login-or-close handling as a missing manager, after the
                    // reason is logged.
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Redirecting to login page. Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString() + ", IsLoggedIn: " + m_BRADATORRequestMgr.IsLoggedIn.ToString()
                                                                                                  + ", Windows Identity: " + windowsIdentity + ", Thread identity: " + threadIdentity);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        DebugCode = 190;
                        Response.Redirect("login.aspx");
                    }
                    else
                    {
                        DebugCode = 200;
                        ProcessStatsPages(true);
                        return;
                    }
                }
                else if (!(m_BRADATORRequestMgr.OnlineLogin))
                {
                    DebugCode = 210;
                    // Offline logins may use only pages whose AllowInOffline is true; other pages
                    // go to about.aspx.
                    if (!AllowInOffline)
                    {
                        DebugCode = 240;
                        // Redirect to the about page, as we are not allowed in offline mode.
                        Response.Redirect("about.aspx");
                    }
                }

                DebugCode = 250;
                // The upgrade cleanup, heartbeat URL and logoff and heartbeat wiring apply only to
                // pages that are not stats windows.
                if (IsStatsPage() == ReturnCodes.WinSystemError)
                {
                    DebugCode = 260;
                    // Leaving for any page other than the upgrade page ends a pending
                    // auto-upgrade: the manager that CUCMUpgradeCheck stored in Session is
                    // finalized and removed.
                    if (ObjName != "cucmupgrade_aspx" && Session["objCUCMAutoUpgradeMgr"] != null)
                    {
                        // Finalize the old CUCMUpgradeMgr object, if required.
                        //
                        try
                        {
                            ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)(Session["objCUCMAutoUpgradeMgr"]);
                            // The session entry is cast to IBaseAutoObject to reach
                            // FinalizeObject. A failure is logged, and the entry is still cleared
                            // below.
                            tempRet = (objCUCMAutoUpgradeMgr as IBaseAutoObject).FinalizeObject();
                        }
                        catch (Exception ex)
                        {
                            GlobalLogException(10200, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", ex.GetType().FullName, ex.ToString());
                            HandlePageException(ex, false);
                        }
                        LogEvent(LogLevels.GeneralLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Finalized AutoUpgradeMgr object. RetCode: " + tempRet.ToString());
                        Session["objCUCMAutoUpgradeMgr"] = null;
                    }

                    // A one-shot flag, cleared before use. For an online login it runs
                    // CUCMUpgradeCheck, which may redirect to cucmupgrade.aspx.
                    if ((string)Session["StatusChanged"] == "true")
                    {
                        Session["StatusChanged"] = null;
                        if (m_BRADATORRequestMgr.OnlineLogin)
                        {
                            CUCMUpgradeCheck(true);
                        }
                    }

                    // Records this page's file name as the last heartbeat URL under the write
                    // lock, because ProcessStatsPages reads it to redirect rejected stats windows.
                    // A lock failure is only logged, and the page carries on.
                    tempRet = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        DebugCode = 270;
                        LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Lock failure. Windows Identity: " + windowsIdentity + ", Thread identity: " + threadIdentity);
                    }
                    else
                    {
                        try
                        {
                            DebugCode = 280;
                            m_BRADATORRequestMgr.LastHeartbeatUrl = Path.GetFileName(Request.PhysicalPath);
                            DebugCode = 290;
                        }
                        finally
                        {
                            // Released in finally, so an exception while setting the URL cannot
                            // leave the lock held.
                            tempRet = UnlockWrite(true);
                        }
                    }

                    DebugCode = 300;
                    // The logoff button and body element come from the master page.
                    Button btnLogoff = pgeMasterPage.FindControl("btnLogoff") as Button;

                    DebugCode = 310;
                    // Page_Load runs once per request, so the handler is attached once per
                    // request, including postbacks, where the click is raised.
                    btnLogoff.Click += new System.EventHandler(this.LogOffButton_Click);
                    DebugCode = 320;
                    HtmlControl oPageElement = pgeMasterPage.FindControl("body1") as HtmlControl;

                    DebugCode = 330;
                    // The body's client-side OnLoad and OnUnload start and stop the browser's
                    // heartbeat script.
                    oPageElement.Attributes.Add("OnLoad", "javascript:startHeartbeat()");
                    oPageElement.Attributes.Add("OnUnload", "javascript:stopHeartbeat()");
                }

                DebugCode = 340;
                // Clears and hides the status area so each request starts without old status text.
                SetStatusTxt(string.Empty);
                SetStatusVisible(false);

                DebugCode = 350;
                // Shows a message that an earlier request left in Session. SetStatusTxt makes the
                // area visible again, and the entry is removed so the message shows only once.
                if (Session["StatusTxt"] != null)
                {
                    DebugCode = 360;

                    // Show any pending results/messages.
                    SetStatusTxt((string)Session["StatusTxt"]);
                    Session["StatusTxt"] = null;
                }

                // If this object is not allowed for the current PEL.
                //
                if (!AllowForCurrentPEL)
                {
                    // Logged before the redirect. Response.Redirect throws, so the Cisco version
                    // check below is not reached.
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Not allowed for current PEL. ProductEdition: " + m_ProductEdition.ToString() + ", AllowForCurrentPEL: " + AllowForCurrentPEL.ToString()
                                                                                                    + ", Windows Identity: " + windowsIdentity + ", Thread identity: " + threadIdentity);
                    Response.Redirect("login.aspx");
                }

                // If this object is not allowed for the current Cisco CallManager version.
                //
                if (AllowedForCiscoVersion(this) == ReturnCodes.WinSystemError)
                {
                    // With the page itself as argument, the base AllowedForCiscoVersion returns
                    // NoErrors, so only an override can block a page here.
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Not allowed for Cisco version. CiscoVersion: " + m_CiscoVersion + ", ObjName: " + ObjName
                                                                                                    + ", Windows Identity: " + windowsIdentity + ", Thread identity: " + threadIdentity);
                    Response.Redirect("login.aspx");
                }
            }

            LogEvent(LogLevels.DebugLog, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", "Windows Identity: " + windowsIdentity + ", Thread identity: " + threadIdentity);

            DebugCode = 370;
            
            if (!IsPostBack)
            {
                DebugCode = 380;
                // Product name as master title, set only on the first request and not on
                // postbacks.
                SetMasterTitle(GetProductName());
            }

            DebugCode = 390;
            // Sets the page title and, on the first request, the master label; derived pages may
            // override it.
            tempRet = ResetUI();
         
            // Derived page setup, run after all shared checks have passed.
            InitializePage(sender, e);

            
            if (pgeMasterPage != null)
            {
                DebugCode = 400;

                // Runs after InitializePage, so for an evaluation licence " - " and
                // TEXT_EVALUATION are appended to whatever title the page set. Example: "Users"
                // becomes "Users - " followed by that text.
                switch (m_LicenseType)
                {
                    case LicenseTypes.LtEvaluationTier1Val:
                    case LicenseTypes.LtEvaluationTier2Val:
                        {
                            // Append the trial information to page title
                            //
                            pgeMasterPage.Page.Title = pgeMasterPage.Page.Title + " - " + stringconstants.TEXT_EVALUATION;
                            break;
                        }
                }   
            }
        }
        catch (ThreadAbortException)
        {
            // do not handle, this will happend when we redirect to another page
        }
        catch (Exception ex)
        {
            // Anything but a redirect abort is logged with the last DebugCode reached.
            GlobalLogException(10200, DebugCode, m_ModuleID, ObjName, "PageEx.Page_Load", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Copies licence fields from the ProductLicenseClass in Session["ProductLicense"]. All fields
    /// are reset first, so a session without a licence leaves edition, source and type at 0 and
    /// both counts at -1, rather than values from an earlier call.
    /// </summary>
    protected ReturnCodes LoadLicenseInfo()
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        // Every function in ConsoleAdmin should have a try-catch
        // block to keep the client application protected.
        //
        try
        {
            m_ProductLicense = null;
            m_ProductEdition = 0;
            m_ProductEditionSource = 0;
            m_LicenseType = 0;
            m_ICDDaysLeft = -1;
            m_NoDirectoryContacts = -1;

            if (Session["ProductLicense"] != null)
            {
                m_ProductLicense = ((ProductLicenseClass)(Session["ProductLicense"]));
            }

            // Each field is copied only when a licence object was found.
            if (m_ProductLicense != null)
            {
                m_ProductEdition = m_ProductLicense.ProductEdition;
                m_ProductEditionSource = m_ProductLicense.ProductEditionSource;
                m_LicenseType = m_ProductLicense.LicenseType;
                m_ICDDaysLeft = m_ProductLicense.ICDDaysLeft;
                m_NoDirectoryContacts = m_ProductLicense.NoDirectoryContacts;
            }
        }
        catch (Exception e)
        {
            // Logs through the application initializer only; nothing is logged when it is null.
            if (m_BRADATORInit != null)
            {
                m_BRADATORInit.GlobalLogException(10210, DebugCode, m_ModuleID, ObjName, "PageEx.LoadLicenseInfo", e.GetType().FullName, e.ToString());
            }
            tempRet = ReturnCodes.ErrExceptions;

            HandlePageException(e, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Asks the server for licence details under the write lock and copies the first returned item
    /// into a new LicenseDetailsClass. LicenseDetails is null if the lock fails and a fresh,
    /// unfilled object if the request fails.
    /// </summary>
    protected ReturnCodes GetLicenseDetails(out LicenseDetailsClass LicenseDetails, bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        LicenseDetailsRequestClass LicenseDetailsReq;
        LicenseDetailsClass LicenseDetailsSrc;

        LicenseDetails = null;
        LicenseDetailsReq = null;
        LicenseDetailsSrc = null;
        
        try
        {
            try
            {
                // The early return sits before the inner try, so the unlock in its finally runs
                // only when the lock was taken. The other server helpers below follow the same
                // pattern.
                tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
                if (tempRet != ReturnCodes.NoErrors)
                {
                    DebugCode = 110;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetLicenseDetails", "Lock failure");
                    return tempRet;
                }

                try
                {
                    DebugCode = 120;
                    LicenseDetailsReq = new LicenseDetailsRequestClass();
                    DebugCode = 130;
                    // Created before the request runs, so a failed request still hands the caller
                    // a non-null, empty object.
                    LicenseDetails = new LicenseDetailsClass();

                    DebugCode = 140;
                    LicenseDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeLicenseDetails;

                    DebugCode = 150;
                    // A failed request returns its code directly; the inner finally still releases
                    // the lock.
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(LicenseDetailsReq);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        return tempRet;
                    }

                    DebugCode = 160;
                    LicenseDetailsReq.Reset();
                    LicenseDetailsReq.Next();

                    DebugCode = 170;
                    LicenseDetailsSrc = (LicenseDetailsClass)LicenseDetailsReq.RequestItem;
                    LogEvent(LogLevels.GeneralLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetLicenseDetails", "LicenseDetailsSrc.Contacts: "
                                                                            + LicenseDetailsSrc.Contacts.ToString()
                                                                            + ", LicenseDetailsSrc.EvaluationDays: "
                                                                            + LicenseDetailsSrc.EvaluationDays.ToString()
                                                                            + ", LicenseDetailsSrc.LicenseType: "
                                                                            + LicenseDetailsSrc.LicenseType.ToString()
                                                                            + ", LicenseDetailsSrc.ProductEdition: "
                                                                            + LicenseDetailsSrc.ProductEdition.ToString()
                                                                            + ", LicenseDetailsSrc.NoOfConsoleQueues: "
                                                                            + LicenseDetailsSrc.NoOfConsoleQueues.ToString()
                                                                            + ", LicenseDetailsSrc.NoOfDirGroups: "
                                                                            + LicenseDetailsSrc.NoOfDirGroups.ToString()
                                                                            + ", LicenseDetailsSrc.NativeObject: "
                                                                            + LicenseDetailsSrc.NativeObject.ToString()
                                                                            + ", LicenseDetailsSrc.APIObject: "
                                                                            + LicenseDetailsSrc.APIObject.ToString());

                    DebugCode = 180;
                    DebugCode = 190;
                    // The new object is filled from the source item's NativeObject as native data,
                    // and the copy's return code becomes this method's result.
                    tempRet = LicenseDetails.CopyFrom(LicenseDetailsSrc.NativeObject, DataSourceTypes.NativeDataItem);
                    LogEvent(LogLevels.GeneralLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetLicenseDetails", "LicenseDetails.Contacts: "
                                                                            + LicenseDetails.Contacts.ToString()
                                                                            + ", LicenseDetails.EvaluationDays: "
                                                                            + LicenseDetails.EvaluationDays.ToString()
                                                                            + ", LicenseDetails.LicenseType: "
                                                                            + LicenseDetails.LicenseType.ToString()
                                                                            + ", LicenseDetails.ProductEdition: "
                                                                            + LicenseDetails.ProductEdition.ToString()
                                                                            + ", LicenseDetails.NoOfConsoleQueues: "
                                                                            + LicenseDetails.NoOfConsoleQueues.ToString()
                                                                            + ", LicenseDetails.NoOfDirGroups: "
                                                                            + LicenseDetails.NoOfDirGroups.ToString()
                                                                            + ", LicenseDetails.NativeObject: "
                                                                            + LicenseDetails.NativeObject.ToString()
                                                                            + ", LicenseDetails.APIObject: "
                                                                            + LicenseDetails.APIObject.ToString()
                                                                            + ", RetCode: "
                                                                            + tempRet.ToString()
                        );

                    DebugCode = 200;
                }
                finally
                {
                    // Lock is forwarded, matching the flag given to LockWrite above.
                    this.UnlockWriteNHeartbeat(Lock);
                }
            }
            catch (Exception ex)
            {
                GlobalLogException(10220, DebugCode, m_ModuleID, ObjName, "PageEx.GetLicenseDetails", ex.GetType().FullName, ex.ToString());
                // Exceptions give ErrExceptions after logging. The outer finally below drops the
                // request references either way.
                tempRet = ReturnCodes.ErrExceptions;
                HandlePageException(ex, false);
            }
        }
        finally
        {
            LicenseDetailsReq = null;
            LicenseDetailsSrc = null;
        }

        return tempRet;
    }

    /// <summary>
    /// Reads up to 5000 hunt device configurations into the caller's SystemDevsConfig. The rows are
    /// keyed by DeviceType and DeviceIdentifier through a two-key collection attached to the
    /// response before the request runs. Lock and request failures are shown on the status label
    /// and return ErrAlreadyReported.
    /// </summary>
    protected ReturnCodes LoadSystemDevices(ref ConfigurationRequestClass SystemDevsConfig, bool Lock)
    {
        int DebugCode = 101;
        ReturnCodes tempRet = ReturnCodes.WinSystemError;

        IMultiKeyInfoObject temp1 = null;
        ITwoKeyCollection twoKey_SystemDevs = null;
        IMultiKeyCollection SystemDevs = null;
        IKeyManagerProvider KeyManagerProvider = null;
        IKeyManager SystemDevsKeyManager = null;
        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                this.LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LoadSystemDevices", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                // ErrAlreadyReported tells callers the status label already shows the problem, so
                // they should not report it again.
                return ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                DebugCode = 120;
                this.LogEvent(LogLevels.DebugLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LoadSystemDevices", "Loading. Lock: " + Lock.ToString());

                // Not logged in: nothing is read, and tempRet still holds the lock's NoErrors.
                if ((m_BRADATORRequestMgr.IsLoggedIn))
                {
                    DebugCode = 130;
                    twoKey_SystemDevs = new TwoKeyCollectionClass();

                    DebugCode = 140;
                    // The caller's request object is cleared and reused as a read. Its single item
                    // is set below to no primary reference, the hunt device type and at most 5000
                    // rows.
                    SystemDevsConfig.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
                    SystemDevsConfig.Clear();

                    SystemDevsConfig.AddInfoItems(1);
                    DebugCode = 150;
                    SystemDevsConfig.First();
                    ((IConfiguration)(SystemDevsConfig.RequestItem)).CfgPReference = "";
                    ((IConfiguration)(SystemDevsConfig.RequestItem)).CfgType = ICDConfigurationType.HuntDeviceConfiguration;
                    ((IConfiguration)(SystemDevsConfig.RequestItem)).MaxRecords = 5000;

                    DebugCode = 160;
                    // The response is reset before its key manager is fetched and before the
                    // collection is attached to it.
                    tempRet = SystemDevsConfig.ResetObject();

                    DebugCode = 170;
                    KeyManagerProvider = SystemDevsConfig.Response as IKeyManagerProvider;
                    tempRet = KeyManagerProvider.GetKeyManager(out SystemDevsKeyManager);

                    DebugCode = 180;
                    // The collection's two keys are the DeviceType and DeviceIdentifier fields,
                    // managed by the response's key manager. The collection is initialized before
                    // it is attached.
                    tempRet = twoKey_SystemDevs.SetKeys("DeviceType", "DeviceIdentifier", SystemDevsKeyManager);

                    tempRet = (twoKey_SystemDevs as IBaseAutoObject).InitializeObject();

                    SystemDevs = twoKey_SystemDevs as IMultiKeyCollection;

                    DebugCode = 190;
                    temp1 = (IMultiKeyInfoObject)SystemDevsConfig.Response;
                    // Attaching the collection as the response's MultiKeyObj comes before
                    // ExecuteRequest, so the read goes through it.
                    temp1.MultiKeyObj = SystemDevs;

                    DebugCode = 200;
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(SystemDevsConfig);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        DebugCode = 210;
                        this.LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LoadSystemDevices", "Failed to load. RetCode: " + tempRet.ToString() + ", LastError: " + SystemDevsConfig.LastError.ToString());
                        // Shows the manager's own error fields; that call also marks LastError as
                        // already reported.
                        SetStatusTxtCommonMgrErrors();

                        return ReturnCodes.ErrAlreadyReported;
                    }
                }
                else
                {
                    // The caller gets NoErrors with the request left as cleared above.
                    this.LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LoadSystemDevices", "Not logged in. RetCode: " + tempRet.ToString() + ", Lock: " + Lock.ToString());
                }
                this.LogEvent(LogLevels.DebugLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LoadSystemDevices", "Completed. RetCode: " + tempRet.ToString() + ", Lock: " + Lock.ToString());

                DebugCode = 220;
            }
            finally
            {
                // Released even when the request returns early or throws.
                this.UnlockWriteNHeartbeat(Lock);

            }
        }
        catch (Exception e)
        {
            GlobalLogException(10450, DebugCode, m_ModuleID, ObjName, "PageEx.LoadSystemDevices", e.GetType().FullName, e.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(e, false);
        }
        finally
        {
            temp1 = null;
            twoKey_SystemDevs = null;
            SystemDevs = null;
            KeyManagerProvider = null;
            SystemDevsKeyManager = null;
        }

        return tempRet;
    }

    /// <summary>
    /// Logs the agent off, marks the shared session manager as finalizing, abandons the session and
    /// redirects to login.aspx, all under the write lock.
    /// </summary>
    protected void LogOffButton_Click(Object sender, EventArgs e)
    {
        int DebugCode = 101;
        ReturnCodes tempRet = ReturnCodes.WinSystemError;

        try
        {
            tempRet = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                this.LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.LogOffButton_Click", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                // On a lock failure the user stays on the page with the lock error shown.
                return;
            }

            try
            {
                DebugCode = 120;

                m_BRADATORRequestMgr.LogOffAgent();
                LogEvent(LogLevels.GeneralLog, DebugCode, m_ModuleID, ObjName, "PageEx.LogOffButton_Click", "Finalizing session");

                DebugCode = 130;
                // Setting Finalizing to 1 makes any later Page_Load that still holds this manager
                // send the user to login.
                m_BRADATORRequestMgr.Finalizing = 1;
                DebugCode = 140;
                // Session.Abandon ends the session once this request completes, so the next
                // request starts without this manager.
                Session.Abandon();

                LogEvent(LogLevels.GeneralLog, DebugCode, m_ModuleID, ObjName, "PageEx.LogOffButton_Click", "Finalizing: " + m_BRADATORRequestMgr.Finalizing.ToString());

                DebugCode = 150;
                // The redirect throws ThreadAbortException. The finally below still releases the
                // lock before the catch lets the abort pass unlogged.
                Response.Redirect("login.aspx");

                DebugCode = 160;
            }
            finally
            {
                this.UnlockWrite(true);
            }
        }
        catch (ThreadAbortException)
        {
            // do not handle, this will happen when we redirect to another page
        }
        catch (Exception ex)
        {
            GlobalLogException(10230, DebugCode, m_ModuleID, ObjName, "PageEx.LogOffButton_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Maps the licensed edition to the master title. Standard edition gives MASTER_TITLE_MM and
    /// enterprise gives MASTER_TITLE_TAP. Any other value, including the 0 left when no licence is
    /// loaded, gives an empty string.
    /// </summary>
    protected string GetProductName()
    {
        string tempProductName = string.Empty;
        int DebugCode = 101;

        // Every function should be protected by a
        // try-catch block, for a definition of why this is
        // necessary.
        //
        try
        {
            if (m_ProductEdition == ProductEditions.PelStandardVal)
            {
                return stringconstants.MASTER_TITLE_MM;
            }
            else if (m_ProductEdition == ProductEditions.PelEnterpriseVal)
            {
                return stringconstants.MASTER_TITLE_TAP;
            }
        }
        catch (Exception ex)
        {
            m_BRADATORInit.GlobalLogException(10240, DebugCode, m_ModuleID, ObjName, "PageEx.GetProductMasterTitle", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }

        return tempProductName;
    }

    /// <summary>
    /// Virtual so a page can point at another element. The base looks up master_title_span and
    /// returns null when it is absent; with no master, the lookup's exception is logged and null is
    /// returned.
    /// </summary>
    protected virtual System.Web.UI.HtmlControls.HtmlGenericControl GetMasterTitleControl()
    {
        int DebugCode = 101;
        try
        {
            return Master.FindControl("master_title_span") as System.Web.UI.HtmlControls.HtmlGenericControl;
        }
        catch (Exception ex)
        {
            GlobalLogException(10250, DebugCode, m_ModuleID, ObjName, "PageEx.GetMasterTitleControl", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }

        return null;

    }

    // Sets the text for the title of the application, given as it appears in the MessageBar
    // at the top of the page.
    //
    protected void SetMasterTitle(string MasterTitleTxt)
    {
        int DebugCode = 101;
        try
        {
            System.Web.UI.HtmlControls.HtmlGenericControl mastertitle_control = GetMasterTitleControl();
            if (mastertitle_control != null)
            {
                DebugCode = 110;
                // Prefixes a non-breaking space. The text goes into InnerHtml, so it is rendered
                // as markup.
                mastertitle_control.InnerHtml = "&nbsp; " + MasterTitleTxt;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10260, DebugCode, m_ModuleID, ObjName, "PageEx.SetMasterTitle", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Toggles the footer and keeps the master page's current text and image.
    /// </summary>
    protected ReturnCodes ShowRequiredFldFooter(bool show)
    {
        return ShowRequiredFldFooter(show, null, null);
    }

    /// <summary>
    /// Shows or hides the required-field footer on the master page and can replace its label text
    /// and image. Each replacement sets a Session flag, and Page_Load clears both flags each
    /// request. Returns ErrObjectNotAssigned when either control is missing.
    /// </summary>
    protected ReturnCodes ShowRequiredFldFooter(bool show, string lblText, string imgSrc)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        MasterPage pgeMasterPage = null;
        Label lblFldRequired = null;
        HtmlImage imgInfo = null;

        // Every function should have this.
        try
        {
            pgeMasterPage = (MasterPage)Master;
            DebugCode = 110;
            lblFldRequired = pgeMasterPage.FindControl("lblReqItem") as Label;
            DebugCode = 120;
            imgInfo = pgeMasterPage.FindControl("imgInfo") as HtmlImage;


            if (lblFldRequired != null && imgInfo != null)
            {
                DebugCode = 130;
                lblFldRequired.Visible = show;
                DebugCode = 140;
                imgInfo.Visible = show;

                // Null or empty text or image leaves the current value in place, so only
                // visibility changes.
                if (!string.IsNullOrEmpty(lblText))
                {
                    lblFldRequired.Text = lblText;
                    Session["FldFooterTxtSet"] = true;
                }

                if (!string.IsNullOrEmpty(imgSrc))
                {
                    imgInfo.Src = imgSrc;
                    Session["FldFooterImgSet"] = true;

                }
            }
            else
            {
                DebugCode = 150;
                return ReturnCodes.ErrObjectNotAssigned;
            }

            DebugCode = 160;
            tempRet = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10270, DebugCode, m_ModuleID, ObjName, "PageEx.ShowRequiredFldFooter", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;

            HandlePageException(ex, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Hook for SetStatusTxtCommonError. It gives the message for a return code and, through
    /// HideDetails, whether the raw error data is left off the status text. The base version always
    /// shows details.
    /// </summary>
    protected virtual string GetCommonErrorString(ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
        return CommonDefs.GetCommonErrorString(Error);
    }

    /// <summary>
    /// Sets the browser title every request and the master label only on the first, skipping both
    /// for the heartbeat page. Returns NoErrors unless an exception occurs.
    /// </summary>
    protected virtual ReturnCodes ResetUI()
    {
        int DebugCode = 101;
        ReturnCodes tempRet = ReturnCodes.WinSystemError;

        try
        {
            if (String.Compare(ObjName, "heartbeat_aspx", true) != 0)
            {
                DebugCode = 110;
                SetPageTitle();

                // Label text is kept in view state across postbacks, so it is written on the first
                // request only.
                if (!IsPostBack)
                {
                    DebugCode = 120;
                    SetMasterLabel();
                }
            }

            tempRet = ReturnCodes.NoErrors;

            LogEvent(LogLevels.ExtraLog, DebugCode, m_ModuleID, ObjName, "PageEx.ResetUI", "PageEx. RetCode: " + tempRet.ToString());
        }
        catch (Exception ex)
        {
            GlobalLogException(10270, DebugCode, m_ModuleID, ObjName, "PageEx.ResetUI", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Points the master page's thispage anchor at openhelp with the given link, which is placed
    /// inside single quotes in the script.
    /// </summary>
    protected void UpadateHelpLink(string link)
    {
        if (Master != null)
        {
            (Master.FindControl("thispage") as HtmlAnchor).Attributes.Add("onclick", "javascript:openhelp('" + link + "')");
        }
    }

    protected void SetPageTitle()
    {
        // Writes the virtual PageTitle into the page's title.
        this.Page.Title = PageTitle;
    }

    /// <summary>
    /// Copies MasterLabel into the master page's lblblackbar label when both the master and the
    /// label exist. Failures are logged.
    /// </summary>
    protected void SetMasterLabel()
    {
        int DebugCode = 101;
        try
        {
            if (Master != null)
            {
                DebugCode = 110;
                Label lblTitle = Master.FindControl("lblblackbar") as Label;

                DebugCode = 120;
                if (lblTitle != null)
                {
                    lblTitle.Text = MasterLabel;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10280, DebugCode, m_ModuleID, ObjName, "PageEx.SetMasterLabel", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Returns NoErrors when a value is allowed and WinSystemError when not. Null requires the
    /// stored version to start with "4". A non-null value whose runtime type name is not exactly
    /// "string" (case-sensitive) is allowed without looking at the version.
    /// </summary>
    public virtual ReturnCodes AllowedForCiscoVersion(Object Value)
    {
        if (Value == null)
        {
            // An empty stored version fails before Substring(0, 1) is reached.
            if (String.IsNullOrEmpty(m_CiscoVersion))
            {
                return ReturnCodes.WinSystemError;
            }

            // Only the first character is compared, so "4.1" and "4" both count as 4.
            if (String.Compare(m_CiscoVersion.Substring(0, 1), "4", true) == 0)
            {
                return ReturnCodes.NoErrors;
            }
            else
            {
                return ReturnCodes.WinSystemError;
            }
        }
        else if (String.Compare(Value.GetType().Name, "string", false) == 0)
        {
            string strVal = (string)Value;

            // Both strings need at least one character for Substring(0, 1). The comparison ignores
            // case.
            if (String.Compare(m_CiscoVersion.Substring(0, 1), strVal.Substring(0, 1), true) == 0)
            {
                return ReturnCodes.NoErrors;
            }
            else
            {
                return ReturnCodes.WinSystemError;
            }
        }
        else
        {
            return ReturnCodes.NoErrors;
        }
    }

    /// <summary>
    /// Builds an image button with mouse-over and mouse-out scripts. Its ID is the tooltip, which
    /// is how RemoveImageBtn later finds it, so tooltips must be unique within the gray bar.
    /// </summary>
    protected ImageButton GetStandardImageBtn(string ImageUrl, string ToolTip, string OnMouseOver, string OnMouseOut)
    {
        ImageButton btnTemp = null;

        btnTemp = new ImageButton();
        btnTemp.ImageUrl = ImageUrl;
        btnTemp.ToolTip = ToolTip;
        btnTemp.Attributes.Add("onmouseover", OnMouseOver);
        btnTemp.Attributes.Add("onmouseout", OnMouseOut);
        btnTemp.ID = ToolTip;

        return btnTemp;
    }

    /// <summary>
    /// Adds an image button with a server click handler to the master page's graybar cell. Returns
    /// null when the page has no master.
    /// </summary>
    protected ImageButton AddImageBtn(string ImageUrl, string ToolTip, string OnMouseOver, string OnMouseOut, System.EventHandler ClickHandler)
    {
        if (Master != null)
        {
            ImageButton oImgBtnTemp = null;
            HtmlTableCell oContainer = null;

            // Removing any button with the same ID first makes repeated calls replace, not
            // duplicate.
            RemoveImageBtn(ToolTip);
            oImgBtnTemp = GetStandardImageBtn(ImageUrl, ToolTip, OnMouseOver, OnMouseOut);
            if (oImgBtnTemp != null)
            {
                if (ClickHandler != null)
                {
                    // Wraps the EventHandler as an ImageClickEventHandler. ImageClickEventArgs
                    // derives from EventArgs, so one method serves both button kinds.
                    oImgBtnTemp.Click += new System.Web.UI.ImageClickEventHandler(ClickHandler.Invoke);
                }

                oContainer = ((HtmlTableCell)(Master.FindControl("graybar")));

                oContainer.Controls.Add(oImgBtnTemp);
                return oImgBtnTemp;
            }
        }

        return null;
    }

    /// <summary>
    /// Same as above, but the click is a client-side script in the OnClick attribute, and
    /// CausesValidation controls whether the page's validators run.
    /// </summary>
    protected ImageButton AddImageBtn(string ImageUrl, string ToolTip, string OnMouseOver, string OnMouseOut, string ClickHandler, bool CausesValidation)
    {
        if (Master != null)
        {
            ImageButton oImgBtnTemp = null;
            HtmlTableCell oContainer = null;

            RemoveImageBtn(ToolTip);
            oImgBtnTemp = GetStandardImageBtn(ImageUrl, ToolTip, OnMouseOver, OnMouseOut);
            if (oImgBtnTemp != null)
            {
                oImgBtnTemp.CausesValidation = CausesValidation;
                oImgBtnTemp.Attributes.Add("OnClick", ClickHandler);

                oContainer = ((HtmlTableCell)(Master.FindControl("graybar")));

                oContainer.Controls.Add(oImgBtnTemp);
                return oImgBtnTemp;
            }
        }

        return null;
    }

    // ID is the same as that passed for ToolTip.
    protected ReturnCodes RemoveImageBtn(string ID)
    {
        // Returns NoErrors only when a button with this ID was found in graybar and removed. A
        // missing button or master gives WinSystemError, which the callers here ignore.
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        if (Master != null)
        {
            Control oImgBtnTemp = null;
            HtmlTableCell oContainer = null;

            oContainer = ((HtmlTableCell)(Master.FindControl("graybar")));

            oImgBtnTemp = oContainer.FindControl(ID);
            if (oImgBtnTemp != null)
            {
                oContainer.Controls.Remove(oImgBtnTemp);
                tempRet = ReturnCodes.NoErrors;
            }
        }

        return tempRet;
    }

    // Note that the ToolTip parameter is also passed to
    // RemoveImageBtn ! So, it is important to pass the same ToolTip value
    // you pass for your button, to ensure proper removal/recreation.
    //
    protected void EnableBtn(ref Button btn, bool Enable, string ImageUrl, string ToolTip, System.EventHandler ClickHandler)
    {
        EnableBtn(ref btn, Enable, ImageUrl, ToolTip, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOVER, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOUT, ClickHandler);
    }

    /// <summary>
    /// Shows or hides a regular button and mirrors it as an image button in the gray bar. The ref
    /// parameter is only read, never reassigned.
    /// </summary>
    protected void EnableBtn(ref Button btn, bool Enable, string ImageUrl, string ToolTip, string OnMouseOver, string OnMouseOut, System.EventHandler ClickHandler)
    {
        btn.Visible = Enable;

        if (Enable)
        {
            AddImageBtn(ImageUrl, ToolTip, OnMouseOver, OnMouseOut, ClickHandler);
        }
        else
        {
            RemoveImageBtn(ToolTip);
        }
    }

    protected void EnableBtn(ref Button btn, bool Enable, string ImageUrl, string ToolTip, string ClickHandler, bool CausesValidation)
    {
        EnableBtn(ref btn, Enable, ImageUrl, ToolTip, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOVER, CommonDefs.DEFAULT_IMG_BTN_ONMOUSEOUT, ClickHandler, CausesValidation);
    }

    /// <summary>
    /// When enabling, sets the regular button's client script, validation flag and caption (the
    /// tooltip) before adding the matching image button.
    /// </summary>
    protected void EnableBtn(ref Button btn, bool Enable, string ImageUrl, string ToolTip, string OnMouseOver, string OnMouseOut, string ClickHandler, bool CausesValidation)
    {
        btn.Visible = Enable;

        if (Enable)
        {
            btn.Attributes.Add("OnClick", ClickHandler);
            btn.CausesValidation = CausesValidation;
            btn.Text = ToolTip;
            // Also add the image btn
            //
            AddImageBtn(ImageUrl, ToolTip, OnMouseOver, OnMouseOut, ClickHandler, CausesValidation);
        }
        else
        {
            // Also remove the image btn
            //
            RemoveImageBtn(ToolTip);
        }
    }

    /// <summary>
    /// Shows or hides the master page's Label1, DropDownList1 and Button1 as a group. The click
    /// handler is attached only when enabling and a handler is given.
    /// </summary>
    protected void EnableGoBtn(bool Enable, System.EventHandler ClickHandler)
    {
        if (Master != null)
        {
            Label btn1 = Master.FindControl("Label1") as Label;
            btn1.Visible = Enable;
            DropDownList btn2 = Master.FindControl("DropDownList1") as DropDownList;
            btn2.Visible = Enable;
            Button btn3 = Master.FindControl("Button1") as Button;
            btn3.Visible = Enable;

            if (Enable && ClickHandler != null)
            {
                btn3.Click += new System.EventHandler(ClickHandler);
            }
        }
    }

    /// <summary>
    /// Rebinds the grid through PopulateEmptyGrid, built on the session manager, passing false as
    /// BindWithGrid's second argument. Exceptions are not caught here.
    /// </summary>
    protected ReturnCodes ClearGrid(ref GridView grid)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;

        PopulateEmptyGrid objPopulateEmptyGrid = null;

        try
        {
            objPopulateEmptyGrid = new PopulateEmptyGrid(ref m_BRADATORRequestMgr);
            tempRet = objPopulateEmptyGrid.BindWithGrid(ref grid, false);
        }
        finally
        {
            objPopulateEmptyGrid = null;
        }

        return tempRet;
    }

    /// <summary>
    /// Reads the statustxt label inside the master's fldstatus container. Any failure is logged and
    /// gives an empty string, which SetStatusAndErrors treats as no status.
    /// </summary>
    protected string GetStatusTxt()
    {
        int DebugCode = 101;

        string strStatus = String.Empty;

        // Every function should be protected by a
        // try-catch block, for a definition of why this is
        // necessary.
        //
        try
        {
            Control objTemp = Master.FindControl("fldstatus");
            DebugCode = 110;
            Label lblStatus = objTemp.FindControl("statustxt") as Label;
            DebugCode = 120;

            strStatus = lblStatus.Text;
        }
        catch (Exception ex)
        {
            GlobalLogException(10280, DebugCode, m_ModuleID, ObjName, "PageEx.GetStatusTxt", ex.GetType().FullName, ex.ToString());
        }

        return strStatus;

    }

    // Sets the text for the status Label, given as it appears next to the gray cross mark, in the page.
    // 
    protected void SetStatusTxt(string txt)
    {
        // Writes the status label and makes its container visible. Failures are logged and not
        // rethrown.
        int DebugCode = 101;
        // Every function should be protected by a
        // try-catch block, for a definition of why this is
        // necessary.
        //
        try
        {
            Control objTemp = Master.FindControl("fldstatus");
            DebugCode = 110;
            Label lblStatus = objTemp.FindControl("statustxt") as Label;
            DebugCode = 120;

            lblStatus.Text = txt;

            DebugCode = 130;
            objTemp.Visible = true;
        }

        catch (Exception ex)
        {
            GlobalLogException(10290, DebugCode, m_ModuleID, ObjName, "PageEx.SetStatusTxt", ex.GetType().FullName, ex.ToString());
        }
    }

    /// <summary>
    /// Clears the text first, which also makes the container visible, then sets visibility as
    /// asked.
    /// </summary>
    protected void SetStatusVisible(bool visible)
    {
        int DebugCode = 101;
        // Every function should be protected by a
        // try-catch block, for a definition of why this is
        // necessary.
        //
        try
        {
            SetStatusTxt(string.Empty);

            DebugCode = 110;
            Control objTemp = Master.FindControl("fldstatus");
            DebugCode = 120;
            objTemp.Visible = visible;
        }

        catch (Exception ex)
        {
            GlobalLogException(10300, DebugCode, m_ModuleID, ObjName, "PageEx.SetStatusVisible", ex.GetType().FullName, ex.ToString());
        }
    }

    /// <summary>
    /// Status text plus the session manager's LastError, ErrorCode and ErrorString.
    /// </summary>
    protected void SetStatusTxtAndMgrErrors(string txt)
    {
        SetStatusTxtAndError(txt, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
    }

    protected void SetStatusTxtAndError(string txt, int ErrorCode)
    {
        // (ReturnCodes)0 and -1 are the "not given" values that SetStatusTxtAndError leaves out
        // when it builds the error data.
        SetStatusTxtAndError(txt, (ReturnCodes)0, ErrorCode, String.Empty);
    }

    protected void SetStatusTxtAndError(string txt, string ErrorString)
    {
        SetStatusTxtAndError(txt, (ReturnCodes)0, -1, ErrorString);
    }

    protected void SetStatusTxtAndError(string txt, int ErrorCode, string ErrorString)
    {
        SetStatusTxtAndError(txt, (ReturnCodes)0, ErrorCode, ErrorString);
    }

    /// <summary>
    /// Builds "txt. " and, when any error part is given, adds TEXT_ERROR_DATA and the parts, each
    /// after " : ". Example: "Load failed", LastError 0, ErrorCode 12 and "busy" give "Load failed.
    /// " + TEXT_ERROR_DATA + ".  : 12 : busy". It then marks the manager's LastError reported, so
    /// it needs the session manager assigned.
    /// </summary>
    protected void SetStatusTxtAndError(string txt, ReturnCodes LastError, int ErrorCode, string ErrorString)
    {
        string temp = string.Empty;
        // An error already shown is not shown again.
        if (LastError == ReturnCodes.ErrAlreadyReported)
        {
            return;
        }

        if (LastError != (ReturnCodes)0)
        {
            temp += " : " + LastError.ToString();
        }

        if (ErrorCode != -1)
        {
            temp += " : " + ErrorCode.ToString();
        }

        if (!String.IsNullOrEmpty(ErrorString))
        {
            temp += " : " + ErrorString;
        }

        if (!String.IsNullOrEmpty(temp))
        {
            temp = stringconstants.TEXT_ERROR_DATA + ". " + temp;
        }

        // With no error parts, the label reads just "txt. ".
        SetStatusTxt(txt + ". " + temp);
        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
    }

    /// <summary>
    /// Shows the session manager's current error once: skipped when already reported, then marked
    /// reported.
    /// </summary>
    protected void SetStatusTxtCommonMgrErrors()
    {
        if (m_BRADATORRequestMgr.LastError == ReturnCodes.ErrAlreadyReported)
        {
            return;
        }

        SetStatusTxtCommonError(m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString);
        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
    }

    /// <summary>
    /// The message comes from GetCommonErrorString. HideDetails chooses between the bare message
    /// and the message plus error data.
    /// </summary>
    protected void SetStatusTxtCommonError(ReturnCodes LastError, int ErrorCode, string ErrorString)
    {
        if (LastError == ReturnCodes.ErrAlreadyReported)
        {
            return;
        }

        bool HideDetails = false;

        string strErrorTxt = GetCommonErrorString(LastError, out HideDetails);

        if (HideDetails)
        {
            SetStatusTxt(strErrorTxt);
        }
        else
        {
            SetStatusTxtAndError(strErrorTxt, LastError, ErrorCode, ErrorString);
        }

        m_BRADATORRequestMgr.LastError = ReturnCodes.ErrAlreadyReported;
    }

    /// <summary>
    /// Sets txt as the new error text, then joins it with the text that was already there.
    /// appendAtEnd true puts the old text first and false puts the new text first, with &lt;br&gt;
    /// between them.
    /// </summary>
    protected void AppendErrorText(string txt, bool appendAtEnd, bool addBullet)
    {
        string temp = string.Empty;

        temp = GetErrorText();

        SetErrorText(txt, addBullet);

        if (!string.IsNullOrEmpty(temp))
        {
            if (appendAtEnd)
            {
                // GetErrorText now returns the new text as SetErrorText stored it. The join is
                // written with addBullet false, so only the new part carries a bullet.
                SetErrorText(temp + "<br>" + GetErrorText(), false);
            }
            else
            {
                SetErrorText(GetErrorText() + "<br>" + temp, false);
            }
        }
    }

    /// <summary>
    /// Writes only the error data, and only when at least one part is given; with all parts empty,
    /// the error text is left unchanged. append chooses AppendErrorText over replacement.
    /// </summary>
    protected void SetErrorText(ReturnCodes LastError, int ErrorCode, string ErrorString, bool append, bool appendAtEnd, bool addBullet)
    {
        string temp = string.Empty;

        if (LastError != (ReturnCodes)0)
        {
            temp += " : " + LastError.ToString();
        }

        if (ErrorCode != -1)
        {
            temp += " : " + ErrorCode.ToString();
        }

        if (!String.IsNullOrEmpty(ErrorString))
        {
            temp += " : " + ErrorString;
        }

        if (!String.IsNullOrEmpty(temp))
        {
            temp = stringconstants.TEXT_ERROR_DATA + ". " + temp;

            if (append)
            {
                AppendErrorText(temp, appendAtEnd, addBullet);
            }
            else
            {
                SetErrorText(temp, addBullet);
            }
        }

    }

    protected void SetErrorTextAndMgrErrors(string txt, bool addBullet)
    {
        SetErrorText(txt, m_BRADATORRequestMgr.LastError, m_BRADATORRequestMgr.ErrorCode, m_BRADATORRequestMgr.ErrorString, addBullet);
    }

    /// <summary>
    /// This overload always writes. txt and the error data are joined as in the status version;
    /// with no error parts the result is "txt. ", and with neither it is an empty string.
    /// </summary>
    protected void SetErrorText(string txt, ReturnCodes LastError, int ErrorCode, string ErrorString, bool addBullet)
    {
        string temp = string.Empty;

        if (LastError != (ReturnCodes)0)
        {
            temp += " : " + LastError.ToString();
        }

        if (ErrorCode != -1)
        {
            temp += " : " + ErrorCode.ToString();
        }

        if (!String.IsNullOrEmpty(ErrorString))
        {
            temp += " : " + ErrorString;
        }

        if (!String.IsNullOrEmpty(temp))
        {
            temp = stringconstants.TEXT_ERROR_DATA + ". " + temp;
        }


        if (!String.IsNullOrEmpty(txt))
        {
            temp = txt + ". " + temp;
        }

        SetErrorText(temp, addBullet);
    }

    /// <summary>
    /// Keeps the first status message of a request: the status is set only while it is empty,
    /// whereas the error text is always written or appended.
    /// </summary>
    protected void SetStatusAndErrors(string statusTxt, ReturnCodes LastError, int ErrorCode, string ErrorString, bool append, bool appendAtEnd, bool addBullet)
    {
        if (String.IsNullOrEmpty(GetStatusTxt()))
        {
            SetStatusTxt(statusTxt);
        }

        SetErrorText(LastError, ErrorCode, ErrorString, append, appendAtEnd, addBullet);
    }

    /// <summary>
    /// The lock wrappers return ErrObjectNotAssigned when there is no session manager, which
    /// callers treat like any failed lock.
    /// </summary>
    protected ReturnCodes LockRead(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        if (m_BRADATORRequestMgr != null)
        {
            return m_BRADATORRequestMgr.LockRead(Lock, millisecondsTimeout, resetErrors);
        }

        return ReturnCodes.ErrObjectNotAssigned;
    }

    protected ReturnCodes UnlockReadNHeartbeat(bool Lock)
    {
        if (m_BRADATORRequestMgr != null)
        {
            return m_BRADATORRequestMgr.UnlockReadNHeartbeat(Lock);
        }

        return ReturnCodes.ErrObjectNotAssigned;
    }

    protected ReturnCodes LockWrite(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        if (m_BRADATORRequestMgr != null)
        {
            return m_BRADATORRequestMgr.LockWrite(Lock, millisecondsTimeout, resetErrors);
        }

        return ReturnCodes.ErrObjectNotAssigned;
    }

    protected ReturnCodes UnlockWrite(bool Lock)
    {
        if (m_BRADATORRequestMgr != null)
        {
            return m_BRADATORRequestMgr.UnlockWrite(Lock);
        }

        return ReturnCodes.ErrObjectNotAssigned;
    }

    protected ReturnCodes UnlockWriteNHeartbeat(bool Lock)
    {
        if (m_BRADATORRequestMgr != null)
        {
            return m_BRADATORRequestMgr.UnlockWriteNHeartbeat(Lock);
        }

        return ReturnCodes.ErrObjectNotAssigned;
    }

    /// <summary>
    /// The default means "not a stats page". Stats pages override it to return NoErrors, which
    /// turns on the checks in ProcessStatsPages and skips the heartbeat wiring in Page_Load.
    /// </summary>
    protected virtual ReturnCodes IsStatsPage()
    {
        return ReturnCodes.WinSystemError;
    }

    /// <summary>
    /// Window name a stats page expects in the pageName query value; the base has none.
    /// </summary>
    protected virtual string GetStatsPageWindowName()
    {
        return string.Empty;
    }

    /// <summary>
    /// Validates a stats window request. pageName must equal GetStatsPageWindowName; if it is
    /// missing or different, or the posted invalidwind field is non-empty, the request is
    /// redirected. Otherwise the master body's OnLoad calls closewindow with the window name and,
    /// unless close is true, the current URL.
    /// </summary>
    protected ReturnCodes ProcessStatsPages(bool close)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        MasterPage pgeMasterPage = null;
        int DebugCode = 101;
        String winURL = "";
        string subStatsPageName = string.Empty;
        string redirectTo = string.Empty;
        string masterStatsPageName = string.Empty;

        // Every function should be protected by a
        // try-catch block, for a definition of why this is
        // necessary.
        //
        try
        {
            // Normal pages leave at once with IsStatsPage's code.
            tempRet = IsStatsPage();
            if (tempRet != ReturnCodes.NoErrors)
            {
                return tempRet;
            }

            DebugCode = 110;
            subStatsPageName = Request.QueryString.Get("pageName");
            DebugCode = 120;
            masterStatsPageName = GetStatsPageWindowName();
            DebugCode = 130;
            // The name comparison is case-sensitive. "invalid" is only a non-empty marker that
            // forces the redirect below.
            if (String.IsNullOrEmpty(subStatsPageName) || string.Compare(subStatsPageName, masterStatsPageName) != 0)
            {
                DebugCode = 140;
                subStatsPageName = "invalid";
            }
            else
            {
                DebugCode = 150;
                // With a valid name, the redirect depends only on whether the browser posted a
                // non-empty invalidwind field.
                subStatsPageName = Request.Form.Get("invalidwind");
            }

            DebugCode = 160;
            if (!String.IsNullOrEmpty(subStatsPageName))
            {
                DebugCode = 170;
                redirectTo = "login.aspx";

                // redirectTo stays login.aspx when the lock fails or no heartbeat URL was
                // recorded.
                tempRet = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                if (tempRet != ReturnCodes.NoErrors)
                {
                    DebugCode = 180;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.ProcessStatsPages", "Lock failure. Redirect to login page.");
                }
                else
                {
                    try
                    {
                        DebugCode = 190;
                        // Read under the write lock because Page_Load on normal pages writes the
                        // same property.
                        if (!String.IsNullOrEmpty(m_BRADATORRequestMgr.LastHeartbeatUrl))
                        {
                            DebugCode = 200;
                            redirectTo = m_BRADATORRequestMgr.LastHeartbeatUrl;
                        }
                        DebugCode = 210;
                    }
                    finally
                    {
                        // Unlocked in finally, before the redirect below runs.
                        tempRet = UnlockWrite(true);
                    }
                }

                DebugCode = 220;
                Response.Redirect(redirectTo);
            }
            else if (!close)
            {
                // JavaScriptStringEncode escapes the URL so it fits inside the quoted argument of
                // closewindow.
                DebugCode = 230;
                //Build action URL
                winURL = HttpUtility.JavaScriptStringEncode(Request.Url.AbsoluteUri);
            }

            DebugCode = 240;
            pgeMasterPage = (MasterPage)Master;
            DebugCode = 250;
            HtmlControl oPageElement = pgeMasterPage.FindControl("body1") as HtmlControl;



            if (oPageElement != null)
            {
                DebugCode = 260;
                // Example: window "stats" opened at .../stats.aspx?pageName=stats with close false
                // yields closewindow('stats', '<that absolute URL>'). With close true, the URL
                // argument is empty.
                oPageElement.Attributes.Add("OnLoad", "closewindow('" + masterStatsPageName + "', '" + winURL + "');");
            }
            // End Stats page Processing
        }
        catch (ThreadAbortException)
        {
            // do not handle, this might happend when we redirect to another page
        }
        catch (Exception ex)
        {
            GlobalLogException(10310, DebugCode, m_ModuleID, ObjName, "PageEx.ProcessStatsPages", ex.GetType().FullName, ex.ToString());
        }

        return tempRet;
    }

    /// <summary>
    /// Stores m_CiscoVersion in the server's CISCO/VERSION environment property and in the local
    /// environment setting. The server is updated only when the stored text differs, ignoring case.
    /// Any non-success resets the local setting to the default version but returns the original
    /// code. Not logged in, or offline, returns the lock's NoErrors untouched.
    /// </summary>
    protected ReturnCodes UpdateCiscoVersionEnvProp(bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        ReturnCodes prevRet = tempRet;
        int DebugCode = 101;

        EnvironmentPropertyRequestClass CiscoVerEnvReq;
        IDataItem CiscoVerEnvProp;

        CiscoVerEnvReq = null;
        CiscoVerEnvProp = null;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", "Lock failure");
                return tempRet;
            }

            try
            {
                DebugCode = 120;

                if ((m_BRADATORRequestMgr.IsLoggedIn) && (m_BRADATORRequestMgr.OnlineLogin))
                {
                    DebugCode = 130;
                    CiscoVerEnvReq = new EnvironmentPropertyRequestClass();
                    CiscoVerEnvReq.RequestSubType = RequestSubTypes.ReqSTypeEnvPropUpdate;

                    DebugCode = 140;
                    CiscoVerEnvProp = (IDataItem)CiscoVerEnvReq.RequestItem;
                    // Passes false for Lock because this method already holds the write lock taken
                    // above. The current property is read into the update request's own item.
                    tempRet = GetCiscoVersionEnvProp(ref CiscoVerEnvProp, false);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        // No existing property: the item is seeded with name VERSION, unique key
                        // CISCO and value 0, and the update continues as if the read had worked.
                        DebugCode = 150;
                        ((IEnvironmentProperty)CiscoVerEnvReq.RequestItem).PropertyName = "VERSION";
                        ((IEnvironmentProperty)CiscoVerEnvReq.RequestItem).PropertyUnique = "CISCO";
                        ((IEnvironmentProperty)CiscoVerEnvReq.RequestItem).PropertyValue = 0;
                        tempRet = ReturnCodes.NoErrors;
                    }

                    DebugCode = 160;
                    // Equal text skips the server update and counts as success.
                    if (String.Compare(((IEnvironmentProperty)CiscoVerEnvReq.RequestItem).PropertyData, m_CiscoVersion, true) != 0)
                    {
                        DebugCode = 170;
                        ((IEnvironmentProperty)CiscoVerEnvReq.RequestItem).PropertyData = m_CiscoVersion;
                        tempRet = m_BRADATORRequestMgr.ExecuteRequest(CiscoVerEnvReq);
                    }
                    else
                    {
                        DebugCode = 180;
                        tempRet = ReturnCodes.NoErrors;
                    }

                    if (tempRet == ReturnCodes.NoErrors)
                    {
                        DebugCode = 190;

                        // Success with a non-empty version also updates the local setting and
                        // returns. The finally below sees NoErrors and leaves the setting alone.
                        if (!String.IsNullOrEmpty(m_CiscoVersion))
                        {
                            DebugCode = 200;
                            tempRet = ((IEnvironmentSettingsMgr)m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr).SetStringEnvSetting(CommonDefs.WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES + CommonDefs.VAL_CISCO_VERSION, m_CiscoVersion);

                            LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", "Updated. m_CiscoVersion: " + m_CiscoVersion + ", RetCode: " + tempRet.ToString());
                            return tempRet;
                        }
                        else
                        {
                            DebugCode = 210;
                            tempRet = ReturnCodes.WinSystemError;
                            LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", "Empty version. m_CiscoVersion: " + m_CiscoVersion + ", RetCode: " + tempRet.ToString());
                        }
                    }
                    else
                    {
                        // The amend request failed; the finally below writes the default version.
                        LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", "Amend req failed. RetCode: " + tempRet.ToString() + ", LastError: " + CiscoVerEnvReq.LastError.ToString());
                    }
                }
                DebugCode = 220;
            }
            finally
            {
                // Runs on every exit from the try, including its returns. A failure writes the
                // default version to the local setting and logs both codes, then tempRet gets the
                // original failure code back.
                if (tempRet != ReturnCodes.NoErrors)
                {
                    prevRet = tempRet;
                    // Restore previou cisco version value.
                    // Note: Currently the instance of this object invoking this method is not
                    // stored anywhere. So we cannot restore the previous version. 
                    // For now we will set the version env prop to the default version. 
                    //
                    tempRet = ((IEnvironmentSettingsMgr)m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr).SetStringEnvSetting(CommonDefs.WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES + CommonDefs.VAL_CISCO_VERSION, CommonDefs.DEFAULT_CISCO_VERSION);

                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", "Failed. Setting default. Default : " + CommonDefs.DEFAULT_CISCO_VERSION + ", RetCode: " + tempRet.ToString() + ", LastRetCode: " + prevRet.ToString());
                    tempRet = prevRet;
                }

                UnlockWriteNHeartbeat(Lock);
            }

            DebugCode = 250;
        }
        catch (Exception e)
        {
            GlobalLogException(10350, DebugCode, m_ModuleID, ObjName, "PageEx.UpdateCiscoVersionEnvProp", e.GetType().FullName, e.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(e, false);
        }
        finally
        {
            CiscoVerEnvReq = null;
            CiscoVerEnvProp = null;
        }

        return tempRet;
    }

    /// <summary>
    /// Reads the CISCO/VERSION environment property, one record at most, and copies the first
    /// response item named VERSION into CiscoVerEnvProp. Returns NoEnvironmentProperties when
    /// nothing matches and ErrObjectNotAssigned for a null target. When the session is not logged
    /// in or not online, it returns the lock's NoErrors without reading.
    /// </summary>
    protected ReturnCodes GetCiscoVersionEnvProp(ref IDataItem CiscoVerEnvProp, bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.NoEnvironmentProperties;
        int DebugCode = 101;

        ConfigurationRequestClass CiscoVerConfigReq;
        IEnvironmentPropertyResponse CiscoVerEnvResp;
        BRADATOR.IEnumerator CiscoVerEnumerate;
        IEnvironmentProperty CiscoVerResponseItem;

        IDataItem DataItem;

        CiscoVerConfigReq = null;
        CiscoVerEnvResp = null;
        CiscoVerEnumerate = null;
        CiscoVerResponseItem = null;
        DataItem = null;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetCiscoVersionEnvProp", "Lock failure");
                return tempRet;
            }

            try
            {
                DebugCode = 120;
                // The target must be supplied by the caller; this method only fills it.
                if (CiscoVerEnvProp == null)
                {
                    tempRet = ReturnCodes.ErrObjectNotAssigned;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetCiscoVersionEnvProp", "Object not assigned. RetCode: " + tempRet.ToString());
                    return tempRet;
                }

                DebugCode = 130;
                if ((m_BRADATORRequestMgr.IsLoggedIn) && (m_BRADATORRequestMgr.OnlineLogin))
                {
                    DebugCode = 140;
                    CiscoVerConfigReq = new ConfigurationRequestClass();
                    CiscoVerConfigReq.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;

                    DebugCode = 150;
                    ((IConfiguration)CiscoVerConfigReq.RequestItem).CfgType = ICDConfigurationType.EnvironmentPropConfiguration;
                    ((IConfiguration)CiscoVerConfigReq.RequestItem).CfgPReference = "CISCO";
                    ((IConfiguration)CiscoVerConfigReq.RequestItem).CfgSReference = "VERSION";

                    ((IConfiguration)CiscoVerConfigReq.RequestItem).MaxRecords = 1;
                    DebugCode = 160;
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(CiscoVerConfigReq);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetCiscoVersionEnvProp", "Request failed. RetCode: " + tempRet.ToString() + ", LastError: " + CiscoVerConfigReq.LastError.ToString());
                        return tempRet;
                    }

                    DebugCode = 170;
                    CiscoVerEnvResp = (IEnvironmentPropertyResponse)CiscoVerConfigReq.Response;
                    // The same response object serves both as a property response and as an
                    // enumerator.
                    CiscoVerEnumerate = (BRADATOR.IEnumerator)CiscoVerConfigReq.Response;

                    DebugCode = 180;
                    CiscoVerEnumerate.Reset();

                    // Walks the response until Next stops returning NoErrors; the first item named
                    // VERSION, compared ignoring case, ends the method.
                    while (((ReturnCodes)CiscoVerEnumerate.Next() == ReturnCodes.NoErrors))
                    {
                        DebugCode = 190;
                        CiscoVerResponseItem = CiscoVerEnvResp.ResponseItem;

                        if (String.Compare(CiscoVerResponseItem.PropertyName, "VERSION", true) == 0)
                        {
                            DebugCode = 200;
                            DataItem = (IDataItem)CiscoVerResponseItem;
                            // Copied from the item's API object as environment property data; the
                            // copy's code is returned.
                            tempRet = CiscoVerEnvProp.CopyFrom(DataItem.APIObject, DataSourceTypes.EnvironmentPropertyData);

                            return tempRet;
                        }
                    }

                    tempRet = ReturnCodes.NoEnvironmentProperties;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetCiscoVersionEnvProp", "No matching records. RetCode: " + tempRet.ToString() + ", LastError: " + CiscoVerConfigReq.LastError.ToString());
                }
                DebugCode = 210;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10400, DebugCode, m_ModuleID, ObjName, "PageEx.GetCiscoVersionEnvProp", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }
        finally
        {
            CiscoVerConfigReq = null;
            CiscoVerEnvResp = null;
            CiscoVerEnumerate = null;
            CiscoVerResponseItem = null;

            DataItem = null;
        }

        return tempRet;
    }

    /// <summary>
    /// Asks the LDAP plugin server for statistics and returns its active sync source count.
    /// NoLDAPSyncsActive is passed back as is with the count 0, so callers can tell it from a
    /// failure.
    /// </summary>
    protected ReturnCodes GetLDAPActiveSyncSources(out uint ActiveSyncSources, bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;
        // Set to 0 first, so every return path, including the early ones, leaves a defined count.
        ActiveSyncSources = 0;

        ArcLDAPServerStatisticsRequestClass ArcLDAPServerStatistics_Req = null;
        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 150;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.GetLDAPActiveSyncSources", "Lock Failure");
                // Lock failures here are shown on the status label, which marks LastError
                // reported.
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return tempRet;

            }

            try
            {
                DebugCode = 200;
                // Not logged in: the count stays 0, and the lock's NoErrors is returned.
                if ((m_BRADATORRequestMgr.IsLoggedIn))
                {
                    DebugCode = 250;
                    ArcLDAPServerStatistics_Req = new ArcLDAPServerStatisticsRequestClass();

                    // Request type, subtype and server type all select the LDAP plugin's
                    // statistics.
                    ArcLDAPServerStatistics_Req.RequestType = RequestTypes.ReqTypeLDAPServerStatistics;
                    ArcLDAPServerStatistics_Req.RequestSubType = RequestSubTypes.ReqSTypeLDAPServerStatistics;
                    ArcLDAPServerStatistics_Req.ServerType = ServerTypes.ServerTypeLDAPPlugin;

                    DebugCode = 300;
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(ArcLDAPServerStatistics_Req);
                    //No active ldap syncs
                    if (tempRet == ReturnCodes.NoLDAPSyncsActive)
                    {
                        return tempRet;
                    }

                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        // Other failures are shown once and return ErrAlreadyReported.
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    DebugCode = 350;
                    tempRet = ArcLDAPServerStatistics_Req.First();

                    ActiveSyncSources = ((IArcLDAPServerStatistics)ArcLDAPServerStatistics_Req.RequestItem).ActiveSynchSources;
                }
                DebugCode = 400;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10500, DebugCode, m_ModuleID, this.GetType().Name, "PageEx.GetLDAPActiveSyncSources", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);

        }

        return tempRet;
    }

    /// <summary>
    /// Sets the single external source record to inactive (SourceActive "N") when it is a CCM or
    /// CCMH source that is currently active. With CheckLDAPSyncs, it refuses while LDAP syncs run.
    /// EnableRequired becomes true only when this call made the change, so the caller knows to run
    /// EnableCUCMSource later.
    /// </summary>
    protected ReturnCodes DisableCUCMSource(bool CheckLDAPSyncs, out bool EnableRequired, bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        ConfigurationRequestClass SourceConfigReq = null;
        IExtSourceDetailsResponse SourceResp = null;
        BRADATOR.IEnumerator Enumerate = null;
        UInt32 ActiveSyncSources = 0;
        ExtSourceDetailsRequestClass SourceDetailsReq = null;

        // False on every early return; only a successful update below sets it true.
        EnableRequired = false;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 150;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.DisableCUCMSource", "Lock Failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return tempRet;
            }

            try
            {
                DebugCode = 200;

                if ((m_BRADATORRequestMgr.IsLoggedIn))
                {
                    DebugCode = 250;
                    SourceConfigReq = new ConfigurationRequestClass();
                    SourceDetailsReq = new ExtSourceDetailsRequestClass();

                    SourceConfigReq.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;

                    ((IConfiguration)SourceConfigReq.RequestItem).CfgType = ICDConfigurationType.ExtSourceDetailsConfiguration;
                    ((IConfiguration)SourceConfigReq.RequestItem).MaxRecords = 1;

                    DebugCode = 300;
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(SourceConfigReq);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    DebugCode = 350;
                    Enumerate = (BRADATOR.IEnumerator)SourceConfigReq.Response;

                    // A missing source record is shown as NoEnvironmentProperties through the
                    // manager's LastError.
                    if (Enumerate.Count <= 0)
                    {
                        m_BRADATORRequestMgr.LastError = ReturnCodes.NoEnvironmentProperties;
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    DebugCode = 400;
                    SourceResp = (IExtSourceDetailsResponse)SourceConfigReq.Response;
                    tempRet = Enumerate.First();
                    // Source types are compared, ignoring case, against the two CCM constants; any
                    // other type is refused in the same way.
                    if ((String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceType, CommonDefs.CCM_SOURCE_TYPE, true) != 0) && (String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceType, CommonDefs.CCMH_SOURCE_TYPE, true) != 0))
                    {
                        m_BRADATORRequestMgr.LastError = ReturnCodes.NoEnvironmentProperties;
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }
                    // Nothing to do if the source is already inactive.
                    if (String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceActive, "N", true) == 0)
                    {
                        // Already inactive: returns the First() result with EnableRequired still
                        // false.
                        return tempRet;
                    }

                    DebugCode = 450;
                    SourceDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeExtSourceDetailsUpdate;
                    SourceDetailsReq.First();

                    DebugCode = 500;
                    // The update item starts as a copy of the read record, so only SourceActive
                    // changes.
                    tempRet = ((IDataItem)SourceDetailsReq.RequestItem).CopyFrom(((IDataItem)SourceResp.ResponseItem).APIObject, DataSourceTypes.ExtSourceDetailsData);
                    ((IExtSourceDetails)SourceDetailsReq.RequestItem).SourceActive = "N";

                    DebugCode = 550;
                    if (CheckLDAPSyncs)
                    {
                        DebugCode = 600;
                        ActiveSyncSources = 0;
                        // Passes false for Lock because this method already holds it. If that call
                        // showed its own failure, it marked LastError reported, so the report
                        // below adds nothing.
                        tempRet = GetLDAPActiveSyncSources(out ActiveSyncSources, false);
                        // Example: one active sync source sets LastError to ErrLDAPSyncsActive,
                        // and the method stops before the update is sent.
                        if (ActiveSyncSources > 0)
                        {
                            m_BRADATORRequestMgr.LastError = ReturnCodes.ErrLDAPSyncsActive;
                            SetStatusTxtCommonMgrErrors();
                            return ReturnCodes.ErrAlreadyReported;
                        }
                        else if ((tempRet != ReturnCodes.NoErrors) && (tempRet != ReturnCodes.NoLDAPSyncsActive))
                        {
                            SetStatusTxtCommonMgrErrors();
                            return ReturnCodes.ErrAlreadyReported;
                        }
                    }

                    DebugCode = 650;
                    // Sends the inactive record. A failed update leaves EnableRequired false and
                    // returns the request's code.
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(SourceDetailsReq);
                    if (tempRet == ReturnCodes.NoErrors)
                    {
                        EnableRequired = true;
                    }
                }
                DebugCode = 650;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10550, DebugCode, m_ModuleID, this.GetType().Name, "PageEx.DisableCUCMSource", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Mirror of DisableCUCMSource: sets the CCM or CCMH source record active (SourceActive "Y")
    /// unless it already is, with the same checks and reporting but no LDAP test.
    /// </summary>
    protected ReturnCodes EnableCUCMSource(bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int tempDebugCode = 101;

        ConfigurationRequestClass SourceConfigReq = null;
        IExtSourceDetailsResponse SourceResp = null;
        BRADATOR.IEnumerator Enumerate = null;
        ExtSourceDetailsRequestClass SourceDetailsReq = null;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                tempDebugCode = 150;
                LogEvent(LogLevels.FailuresLog, tempDebugCode, m_ModuleID, ObjName, "PageEx.EnableCUCMSource", "Lock Failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return tempRet;
            }

            try
            {
                tempDebugCode = 200;

                if ((m_BRADATORRequestMgr.IsLoggedIn))
                {
                    tempDebugCode = 250;
                    SourceConfigReq = new ConfigurationRequestClass();
                    SourceDetailsReq = new ExtSourceDetailsRequestClass();

                    SourceConfigReq.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;

                    ((IConfiguration)SourceConfigReq.RequestItem).CfgType = ICDConfigurationType.ExtSourceDetailsConfiguration;
                    ((IConfiguration)SourceConfigReq.RequestItem).MaxRecords = 1;

                    tempDebugCode = 300;
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(SourceConfigReq);
                    if (tempRet != ReturnCodes.NoErrors)
                    {
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    tempDebugCode = 350;
                    Enumerate = (BRADATOR.IEnumerator)SourceConfigReq.Response;

                    if (Enumerate.Count <= 0)
                    {
                        m_BRADATORRequestMgr.LastError = ReturnCodes.NoEnvironmentProperties;
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }

                    tempDebugCode = 400;
                    SourceResp = (IExtSourceDetailsResponse)SourceConfigReq.Response;
                    tempRet = Enumerate.First();
                    if ((String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceType, CommonDefs.CCM_SOURCE_TYPE, true) != 0) && (String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceType, CommonDefs.CCMH_SOURCE_TYPE, true) != 0))
                    {
                        m_BRADATORRequestMgr.LastError = ReturnCodes.NoEnvironmentProperties;
                        SetStatusTxtCommonMgrErrors();
                        return ReturnCodes.ErrAlreadyReported;
                    }
                    // Nothing to do if the source is already active.
                    if (String.Compare(((IExtSourceDetails)SourceResp.ResponseItem).SourceActive, "Y", true) == 0)
                    {
                        // Already active: nothing is sent, and the First() result is returned.
                        return tempRet;
                    }
                    tempDebugCode = 450;
                    SourceDetailsReq.RequestSubType = RequestSubTypes.ReqSTypeExtSourceDetailsUpdate;
                    SourceDetailsReq.First();

                    tempDebugCode = 500;
                    tempRet = ((IDataItem)SourceDetailsReq.RequestItem).CopyFrom(((IDataItem)SourceResp.ResponseItem).APIObject, DataSourceTypes.ExtSourceDetailsData);
                    ((IExtSourceDetails)SourceDetailsReq.RequestItem).SourceActive = "Y";

                    tempDebugCode = 550;
                    // The update's return code is the method's result.
                    tempRet = m_BRADATORRequestMgr.ExecuteRequest(SourceDetailsReq);
                }
                tempDebugCode = 650;
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10600, tempDebugCode, m_ModuleID, this.GetType().Name, "PageEx.EnableCUCMSource", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Reads up to 100 external source properties and indexes them by PropertyName. It builds an
    /// AXL connection test from HOST_NAME, HOST_PORT, PASSWORD, USER_DN, SEARCH_TIMEOUT and
    /// PAGE_SIZE, then runs it. On success strCCMVersion gets the major CCM version.
    /// </summary>
    protected ReturnCodes TestConnection(bool Lock, out string strCCMVersion)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;

        ConfigurationRequestClass CallModeConfigReq = null;
        IDataItem ResponseItem = null;
        IExtSourceProp ExtSourceProp = null;

        AXLConnectionDataRequestClass AXLConnectionDataReq = null;

        // Null until a connection test succeeds.
        strCCMVersion = null;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.TestConnection", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                // A lock failure here is shown on the status label and returned as
                // ErrAlreadyReported.
                return ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                DebugCode = 120;
                CallModeConfigReq = new ConfigurationRequestClass();
                CallModeConfigReq.RequestType = RequestTypes.ReqTypeGet;
                CallModeConfigReq.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;

                ((IConfiguration)CallModeConfigReq.RequestItem).CfgPReference = "";
                ((IConfiguration)CallModeConfigReq.RequestItem).CfgType = ICDConfigurationType.ExtSourcePropConfiguration;
                ((IConfiguration)CallModeConfigReq.RequestItem).MaxRecords = 100;

                CallModeConfigReq.ResetObject();
                // The index lets each lookup below fetch one property by name.
                CallModeConfigReq.AddIndex("PropertyName");

                DebugCode = 130;
                tempRet = m_BRADATORRequestMgr.ExecuteRequest(CallModeConfigReq);

                if (tempRet != ReturnCodes.NoErrors)
                {
                    DebugCode = 140;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.TestConnection", "Failed to Execute Configuration Request. RetCode: " + tempRet.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                    return ReturnCodes.ErrAlreadyReported;
                }

                DebugCode = 150;
                AXLConnectionDataReq = new AXLConnectionDataRequestClass();
                AXLConnectionDataReq.RequestSubType = RequestSubTypes.ReqSTypeAXLConnectionTest;

                DebugCode = 160;
                // A missing property leaves the matching AXL field as the new request holds it.
                CallModeConfigReq.GetItemFromIndex("PropertyName", "HOST_NAME", out ResponseItem);

                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLServer = ExtSourceProp.PropertyData;
                }

                DebugCode = 170;
                CallModeConfigReq.GetItemFromIndex("PropertyName", "HOST_PORT", out ResponseItem);

                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    // The port is set only when the text is numeric.
                    if (Microsoft.VisualBasic.Information.IsNumeric(ExtSourceProp.PropertyData))
                    {
                        ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLPort = Int32.Parse(ExtSourceProp.PropertyData);
                    }
                }

                DebugCode = 180;
                CallModeConfigReq.GetItemFromIndex("PropertyName", "PASSWORD", out ResponseItem);

                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLPassword = ExtSourceProp.PropertyData;
                }

                DebugCode = 190;
                CallModeConfigReq.GetItemFromIndex("PropertyName", "USER_DN", out ResponseItem);
                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLUserName = ExtSourceProp.PropertyData;
                }

                DebugCode = 200;
                // A missing SEARCH_TIMEOUT gives 15000 ms, and a missing PAGE_SIZE below gives
                // 5000. A value that is present but not numeric leaves the field unset instead of
                // defaulted.
                CallModeConfigReq.GetItemFromIndex("PropertyName", "SEARCH_TIMEOUT", out ResponseItem);
                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    if (Microsoft.VisualBasic.Information.IsNumeric(ExtSourceProp.PropertyData))
                    {
                        ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLTimeout = Int32.Parse(ExtSourceProp.PropertyData);
                    }
                }
                else
                {
                    // Default value for: SEARCH_TIMEOUT, in ms.
                    //
                    ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLTimeout = 15000;
                }

                DebugCode = 210;
                CallModeConfigReq.GetItemFromIndex("PropertyName", "PAGE_SIZE", out ResponseItem);
                if (ResponseItem != null)
                {
                    ExtSourceProp = (IExtSourceProp)ResponseItem;
                    if (Microsoft.VisualBasic.Information.IsNumeric(ExtSourceProp.PropertyData))
                    {
                        ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLSearchCount = Int32.Parse(ExtSourceProp.PropertyData);
                    }
                }
                else
                {
                    // Default value for: PAGE_SIZE.
                    //
                    ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).AXLSearchCount = 5000;
                }

                DebugCode = 220;
                // Runs the connection test with the fields gathered above.
                tempRet = m_BRADATORRequestMgr.ExecuteRequest(AXLConnectionDataReq);

                if (tempRet == ReturnCodes.NoErrors)
                {
                    DebugCode = 230;
                    tempRet = AXLConnectionDataReq.First();
                    // The major version string is what CUCMUpgradeCheck matches against "4", "5"
                    // and "6".
                    strCCMVersion = ((IAXLConnectionData)(AXLConnectionDataReq.RequestItem)).MajorCCMVersion;
                }
                else
                {
                    DebugCode = 240;
                    LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, this.ObjName, "PageEx.TestConnection", "Failed to Execute Test Connection Request. RetCode: " + tempRet.ToString() + ", LastError: " + m_BRADATORRequestMgr.LastError.ToString());
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10400, DebugCode, m_ModuleID, ObjName, "PageEx.TestConnection", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return tempRet;
    }

    /// <summary>
    /// Tests the CCM connection, picks the auto-upgrade manager for major version 4, 5 or 6, and
    /// asks it whether an upgrade is needed. When one is, the manager is kept in Session and the
    /// browser goes to cucmupgrade.aspx. Leaving for another non-stats page later finalizes it in
    /// Page_Load.
    /// </summary>
    protected ReturnCodes CUCMUpgradeCheck(bool Lock)
    {
        ReturnCodes tempRet = ReturnCodes.WinSystemError;
        int DebugCode = 101;
        string strCCMVersion = null;
        ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr = null;
        UInt32 iRetryCount = 0;

        try
        {
            tempRet = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (tempRet != ReturnCodes.NoErrors)
            {
                DebugCode = 110;
                LogEvent(LogLevels.FailuresLog, DebugCode, m_ModuleID, ObjName, "PageEx.CUCMUpgradeCheck", "Lock failure");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ReturnCodes.ErrAlreadyReported;
            }

            try
            {
                DebugCode = 150;
                // Passes false for Lock because the write lock taken above is still held.
                tempRet = TestConnection(false, out strCCMVersion);
                DebugCode = 200;
                if (tempRet != ReturnCodes.NoErrors)
                {
                    return tempRet;
                }

                // Versions are matched as exact strings, so "6" picks the CUCM 6 manager, while
                // "7" or null ends the check with TestConnection's NoErrors.
                if (strCCMVersion == "4")
                {
                    objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)(new CUCM4AutoUpgradeMgrClass());
                }
                else if (strCCMVersion == "5")
                {
                    objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)(new CUCM5AutoUpgradeMgrClass());
                }
                else if (strCCMVersion == "6")
                {
                    objCUCMAutoUpgradeMgr = (ICUCMAutoUpgradeMgr)(new CUCM6AutoUpgradeMgrClass());
                }
                else
                {
                    //No autoupgrade manager exists for this version.
                    return tempRet;
                }
                DebugCode = 250;
                // Retry count from the environment setting, handed to the upgrade manager below.
                tempRet = ((IEnvironmentSettingsMgr)m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr).GetUnsignedIntEnvSetting(CommonDefs.CALL_CONNECT_WEB_ADMIN_DEFAULTS + CommonDefs.REG_VAL_AUTOUPGRADE_RETRY_COUNT, out iRetryCount);

                DebugCode = 300;
                objCUCMAutoUpgradeMgr.RetryCount = (int)iRetryCount;
                objCUCMAutoUpgradeMgr.ResumeSupported = true;
                // The upgrade manager sends its requests through the session manager's executor.
                objCUCMAutoUpgradeMgr.RequestExecutor = m_BRADATORRequestMgr.RequestExecutorObj;

                DebugCode = 350;
                // A failed initialize or upgrade check returns its code without storing the
                // manager.
                tempRet = ((IBaseAutoObject)objCUCMAutoUpgradeMgr).InitializeObject();
                if (tempRet != ReturnCodes.NoErrors)
                {
                    return tempRet;
                }

                DebugCode = 400;
                tempRet = objCUCMAutoUpgradeMgr.UpgradeCheck();
                if (tempRet != ReturnCodes.NoErrors)
                {
                    return tempRet;
                }

                DebugCode = 450;
                if (objCUCMAutoUpgradeMgr.UpgradeRequired)
                {
                    // Stored before the redirect, because the redirect's ThreadAbortException ends
                    // this request. The finally still releases the lock.
                    Session["objCUCMAutoUpgradeMgr"] = objCUCMAutoUpgradeMgr;
                    Response.Redirect("cucmupgrade.aspx");
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (ThreadAbortException)
        {
            // do not handle, this will happen when we redirect to another page.
        }
        catch (Exception ex)
        {
            GlobalLogException(10400, DebugCode, m_ModuleID, ObjName, "PageEx.CUCMUpgradeCheck", ex.GetType().FullName, ex.ToString());
            tempRet = ReturnCodes.ErrExceptions;
            HandlePageException(ex, false);
        }

        return tempRet;
    }

}
