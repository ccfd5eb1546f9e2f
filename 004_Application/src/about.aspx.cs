/*
 * Builds the about page. InitializePage hides the status area and fills the master page's title,
 * help link, powered-by image and logged-in user label. It also preloads both version labels with
 * an unavailable text. On the first load only, ShowLicenseAndVersionInfo takes the write lock and,
 * while holding it, calls ShowLicensesInfo to request the product licence and set the licence
 * label's text and colour. It then fills the system version from an environment setting and the
 * administration version from the init object. Each worker method logs failures through
 * GlobalLogException with a localLineNumber marker, and releases the lock in a finally block once
 * the lock is taken.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using BRADATOR;

/// <summary>
/// Implementing IRequiresSessionState gives this page read/write access to ASP.NET session state.
/// </summary>
public class about : PageEx, System.Web.SessionState.IRequiresSessionState
{
    //License Info
    protected System.Web.UI.WebControls.Label lblAdministration;
    protected System.Web.UI.WebControls.Label lblLicenseInfo;
    protected System.Web.UI.WebControls.Label lblSystemVersion;
    protected System.Web.UI.WebControls.Label lblAdministrationVersion;

    /// <summary>
    /// Hides the base Profile with a typed view of Context.Profile; the cast throws
    /// InvalidCastException if the profile is of another type.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(Context.Profile)); }
    }
    
    /// <summary>
    /// Typed view of the running application instance, cast to the compiled global_asax class.
    /// </summary>
    new protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
	        
    protected override void InitializePage(object sender, EventArgs e)
    {
        // The value written to the exception log if anything in the try throws; it is never
        // changed in this method, so every failure here reports 101.
        int localLineNumber = 101; 
        try
        {

            SetStatusVisible(false);
            
            MasterPage mp = (MasterPage)(this.Master);
            mp.mainTitle = GetProductName();            

            // FindControl returns null when the master has no control with this id, and the
            // as-cast then yields null, so the next line would throw into the catch below.
            HtmlAnchor thispage = mp.FindControl("thispage") as HtmlAnchor;
            // Clicking the current-page link runs the client-side openhelp function with the
            // 'about' topic.
            thispage.Attributes.Add("onclick", "javascript:openhelp('about')");

            // The image is created on every request, postbacks included, because controls added in
            // code are not kept in view state.
            HtmlImage poweredimage = new HtmlImage();
            poweredimage.Src = "Images/ciscologo.gif";
            HtmlTableCell poweredby = (HtmlTableCell)(mp.FindControl("ciscologo"));
            poweredby.Width = "10%";
            poweredby.Controls.Add(poweredimage);

            lblAdministration.Text = stringconstants.TEXT_ADMINISTRATION;

            // Both version labels start as unavailable, and that text stays whenever the lookups
            // below don't replace it, including on postbacks, where the lookups are skipped.
            lblSystemVersion.Text = stringconstants.SYSTEM_VERSION + " " + stringconstants.LBL_UNAVAILABLE;
            lblAdministrationVersion.Text = stringconstants.TEXT_ADMINISTRATION_VERSION + " " + stringconstants.LBL_UNAVAILABLE;

            Label agname = mp.FindControl("lblLoggedinAgent") as Label;
            // Reads the login name through m_BRADATORRequestMgr; a null agent or a missing label
            // throws and lands in the catch.
            agname.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            // Licence and version lookups run only on the first request for the page, not on
            // postbacks.
            if (!this.IsPostBack)
            {
                //display license information
                ShowLicenseAndVersionInfo(true);
            }
        }
        catch (Exception err)
        {
            // The logged method name uses the licensemgt prefix, like every log call on this page.
            GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name,
                "licensemgt.InitializePage", err.GetType().FullName, err.ToString());
            HandlePageException(err, false);
        }           
    }

    protected override bool AllowInOffline
    {
        get { return true;}
    }

    /// <summary>
    /// Both getter and setter delegate to the MasterPage, so the page and its master share one
    /// IsOnlineLogin value.
    /// </summary>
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

    /// <summary>
    /// Empty override: error text passed in by the base class is dropped, and GetErrorText returns
    /// an empty string, so this page shows no error text of its own.
    /// </summary>
    protected override void SetErrorText(string txt, bool addBullet)
    {
    }

    protected override string GetErrorText()
    {
        return string.Empty;
    }

    //**********************************************************************
    //
    // Function:	ShowLicenseAndVersionInfo
    //
    // Arguments:	Lock
    //  
    // Description:	This function will query license and version info and 
    //              display it.
    //
    // Returns:		ReturnCodes
    //
    //**********************************************************************
    protected ReturnCodes ShowLicenseAndVersionInfo(bool Lock)
    {
        ReturnCodes error = ReturnCodes.WinSystemError;
        int localLineNumber = 101;
        string sVersion = string.Empty;

        try
        {

            // Lock is passed to LockWrite here and to UnlockWriteNHeartbeat in the finally, so one
            // flag controls both acquiring and releasing; LOCK_TIMEOUT bounds the wait.
            error = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            // On lock failure the method returns before the inner try, so UnlockWriteNHeartbeat is
            // not called for a lock that was never taken; the status shows a server error with the
            // lock-failure detail.
            if (error != ReturnCodes.NoErrors)
            {
                // 110 and 120 mark the logging and status steps of the lock-failure path for any
                // exception they raise.
                localLineNumber = 110;
                GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name,
                    "licensemgt.ShowLicenseAndVersionInfo: Lock failure", "", "");
                localLineNumber = 120;
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return error;
            }

            // ShowLicensesInfo is called with false because this method already holds the lock.
            // The finally releases the lock however the lookups end; an exception passes through
            // the unlock and then reaches the outer catch.
            try
            {
                //get product licence info
                error = ShowLicensesInfo(false);

                //get application version info
                error = m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr.GetStringEnvSetting(CommonDefs.CALL_CONNECT_WEB_ADMIN_VERSION + CommonDefs.REG_VAL_SYSTEM, 
                    out sVersion);

                // The system version is read from the setting keyed CALL_CONNECT_WEB_ADMIN_VERSION
                // joined with REG_VAL_SYSTEM. It is shown only when that lookup succeeds and
                // returns text; otherwise the unavailable text set in InitializePage stays.
                if ((error == ReturnCodes.NoErrors) && (!string.IsNullOrEmpty(sVersion)))
                {
                    lblSystemVersion.Text = stringconstants.SYSTEM_VERSION + " " + sVersion;
                }

                // The administration version comes straight from m_BRADATORInit.SystemVersion with
                // no lookup, so this label is set whenever execution reaches this point.
                lblAdministrationVersion.Text = stringconstants.TEXT_ADMINISTRATION_VERSION + " " + m_BRADATORInit.SystemVersion;

            } //try
            finally
            {
                //Unlock critical section
                UnlockWriteNHeartbeat(Lock);
            }
        } //try
        catch (Exception err)
        {
            GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name, 
                "licensemgt.ShowLicenseAndVersionInfo", err.GetType().FullName, err.ToString());
            // Any exception maps to ErrExceptions; InitializePage does not look at the returned
            // code.
            error = ReturnCodes.ErrExceptions;
            HandlePageException(err, false);
        }

        // Returns the last code assigned: the environment lookup's result, the lock failure, or
        // ErrExceptions.
        return error;
    }

    //**********************************************************************
    //
    // Function:	ShowLicensesInfo
    //
    // Arguments:	Lock
    //  
    // Description:	This function will query the product licences and 
    //              display the license state.
    //
    // Returns:		ReturnCodes
    //
    //**********************************************************************
    protected ReturnCodes ShowLicensesInfo(bool Lock)
    {
        ReturnCodes error = ReturnCodes.WinSystemError;
        int localLineNumber = 101;

        // The request object is built per call and its reference is dropped in the outer finally.
        ProductLicenseRequestClass reqProductLic = null;
        ProductLicenseClass ProductLicense = null;
        
        try
        {

            // Same lock pattern as ShowLicenseAndVersionInfo; when called from there, Lock is
            // false.
            error = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (error != ReturnCodes.NoErrors)
            {
                localLineNumber = 110;
                GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name,
                    "licensemgt.ShowLicensesInfo: Lock failure", "", "");
                localLineNumber = 120;
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return error;
            }

            try
            {

                //request obtain all product licences
                localLineNumber = 130;
                // RequestType and RequestSubType together select the product-licence get request.
                reqProductLic = new ProductLicenseRequestClass();
                reqProductLic.RequestType = RequestTypes.ReqTypeProductLicense;
                reqProductLic.RequestSubType = RequestSubTypes.ReqSTypeProductLicenseGet;
                localLineNumber = 140;
                // ExecuteRequest fills reqProductLic with the results, and Count then gives the
                // number of licences returned.
                error = m_BRADATORRequestMgr.ExecuteRequest(reqProductLic);
                if (error == ReturnCodes.NoErrors)
                {
                    localLineNumber = 150;
                    // Only the first licence is read: Reset positions the cursor, and Next moves
                    // it onto the first record, which RequestItem then exposes; any further
                    // licences are ignored.
                    if (reqProductLic.Count > 0)
                    {
                        localLineNumber = 160;
                        error = reqProductLic.Reset();

                        //retrieve the first licence
                        error = reqProductLic.Next();
                        localLineNumber = 170;
                        // RequestItem is cast to ProductLicenseClass; an item of another type
                        // throws InvalidCastException into the outer catch.
                        ProductLicense = (ProductLicenseClass)reqProductLic.RequestItem;

                        localLineNumber = 180;

                        //set the label for whether or not the license has expired/about to expire
                        switch(ProductLicense.LicenseType)
                        {
                            // Unregistered and unknown licence types show the same red no-licence
                            // text as an empty or failed request.
                            case LicenseTypes.LtNotRegisteredVal :
                                localLineNumber = 190;
                                lblLicenseInfo.Text = stringconstants.TEXT_NOLICENSE_FOUND;
                                lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                                break;
                            // Tier 1 evaluation appends an HTML line break and the day status to
                            // the red text. ICDDaysLeft of 1 reads as expiring today, 0 or less as
                            // expired, and for example 12 as the days-remaining text followed by
                            // 12.
                            case LicenseTypes.LtEvaluationTier1Val :
                                localLineNumber = 200;
                                lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                                lblLicenseInfo.Text = stringconstants.TEXT_UNREGISTERED_EVALUATION_COPY;

                                //remaining number of Eval days left
                                if (ProductLicense.ICDDaysLeft == 1)
                                {
                                    lblLicenseInfo.Text += "<br>" + stringconstants.TEXT_LIC_EXPIRES_TODAY;
                                }
                                else if (ProductLicense.ICDDaysLeft <= 0)
                                {
                                    lblLicenseInfo.Text += "<br>" + stringconstants.TEXT_LIC_EXPIRED;
                                }
                                else
                                {
                                    lblLicenseInfo.Text += "<br>" + stringconstants.TEXT_DAYS_REMAINING + " " + ProductLicense.ICDDaysLeft.ToString();
                                }

                                break;
                            // Tier 2 evaluation shows red evaluation text with no day count.
                            case LicenseTypes.LtEvaluationTier2Val :
                                localLineNumber = 210;
                                lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                                lblLicenseInfo.Text = stringconstants.TEXT_EVALUATION_COPY;
                                break;
                            // Only a registered licence gets silver instead of red.
                            case LicenseTypes.LtRegisteredVal :
                                localLineNumber = 220;
                                lblLicenseInfo.ForeColor = System.Drawing.Color.Silver;
                                lblLicenseInfo.Text = stringconstants.TEXT_FULLY_REGISTERED;
                                break;
                            default:
                                localLineNumber = 230;
                                lblLicenseInfo.Text = stringconstants.TEXT_NOLICENSE_FOUND;
                                lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                                break;

                        } // switch

                    } // if got product licences
                    else
                    {
                        // The request succeeded but returned no licences.
                        localLineNumber = 240;
                        lblLicenseInfo.Text = stringconstants.TEXT_NOLICENSE_FOUND;
                        lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                    }
                } // if success
                else
                {
                    // A failed request shows the no-licence text rather than an error, and error
                    // keeps the failing code for the caller.
                    localLineNumber = 250;
                    lblLicenseInfo.Text = stringconstants.TEXT_NOLICENSE_FOUND;
                    lblLicenseInfo.ForeColor = System.Drawing.Color.Red;
                }

            } //try
            finally
            {
                //Unlock critical section
                UnlockWriteNHeartbeat(Lock);
            }
        } //try
        catch (Exception err)
        {
            GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name, "licensemgt.ShowLicensesInfo",
                err.GetType().FullName, err.ToString());
            // Exceptions map to ErrExceptions after logging with the last marker reached.
            error = ReturnCodes.ErrExceptions;
            HandlePageException(err, false);
        }
        finally
        {
            // Runs on every exit path, including the lock-failure return.
            reqProductLic = null;
        }

        return error;
    }

    //**********************************************************************
    //
    // Function:	ShowSystemVersion
    //
    // Arguments:	Lock
    //  
    // Description:	This function will display system version information
    //
    // Returns:		ReturnCodes
    //
    //**********************************************************************
    protected ReturnCodes ShowSystemVersion(bool Lock)
    {
        // Same lock and logging pattern as the two methods above; it fills the system version from
        // server statistics instead of the environment setting.
        ReturnCodes error = ReturnCodes.WinSystemError;
        int localLineNumber = 101;

        ArcServerStatisticsRequestClass reqArcSvrStat = null;
        ArcServerStatisticsClass svrStats = null;

        try
        {

            error = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (error != ReturnCodes.NoErrors)
            {
                localLineNumber = 110;
                GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name,
                    "licensemgt.ShowSystemVersion: Lock failure", "", "");
                localLineNumber = 120;
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return error;
            }

            try
            {
                //get system version information
                reqArcSvrStat = new ArcServerStatisticsRequestClass();
                // Requests the version-info subtype from the call-detail server type; RequestType
                // is left as the request object's constructor sets it.
                reqArcSvrStat.RequestSubType = RequestSubTypes.ReqSTypeSystemVersionInfo;
                reqArcSvrStat.ServerType = ServerTypes.ServerTypeCallDetail;

                error = m_BRADATORRequestMgr.ExecuteRequest(reqArcSvrStat);

                if (error == ReturnCodes.NoErrors)
                {
                    // Reset then Next position RequestItem on the first returned record; only that
                    // record is read.
                    error = reqArcSvrStat.Reset();

                    error = reqArcSvrStat.Next();

                    svrStats  = (ArcServerStatisticsClass)reqArcSvrStat.RequestItem;

                    // The label is replaced only for non-empty VersionInfo; otherwise it keeps its
                    // previous text.
                    if (!string.IsNullOrEmpty(svrStats.VersionInfo))
                    {
                        lblSystemVersion.Text = stringconstants.SYSTEM_VERSION + " " + svrStats.VersionInfo;
                    }
                }
            } //try
            finally
            {
                //Unlock critical section
                UnlockWriteNHeartbeat(Lock);
            }
        } //try
        catch (Exception err)
        {
            GlobalLogException(10200, localLineNumber, m_ModuleID, this.GetType().Name,
                "licensemgt.ShowSystemVersion", err.GetType().FullName, err.ToString());
            error = ReturnCodes.ErrExceptions;
            HandlePageException(err, false);
        }
        finally
        {
            // Both references are cleared on every exit path, including the lock-failure return.
            reqArcSvrStat = null;
            svrStats = null;
        }

        return error;
    }


} //class
