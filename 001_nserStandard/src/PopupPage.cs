/*
 * Base page for popup windows that hides the master page's menu bar and green bar, shrinks its
 * gray row to 10 pixels, and discards error text.
 */
using System;

public abstract class PopupPage : PageEx
{
    protected override void InitializePage(Object sender, EventArgs e)
    {   System.Web.UI.MasterPage objMasterPage = null;
        int    iTrackingCode = 101;
        try
        {
            // Each step sets the tracking code first, so the logged code tells which lookup
            // failed; a null master, a missing control or a control of another type throws, and
            // the exception is logged and passed to HandlePageException.
            iTrackingCode = 130;
            objMasterPage = this.Master;

            iTrackingCode = 140;
            System.Web.UI.HtmlControls.HtmlTableCell     objMasterButtonBar = (System.Web.UI.HtmlControls.HtmlTableCell)     objMasterPage.FindControl("menubar");
            objMasterButtonBar.Visible = false;

            iTrackingCode = 150;
            System.Web.UI.HtmlControls.HtmlTableRow      objMasterGreenBar  = (System.Web.UI.HtmlControls.HtmlTableRow)      objMasterPage.FindControl("greenbar");
            objMasterGreenBar.Visible = false;

            iTrackingCode = 160;
            System.Web.UI.HtmlControls.HtmlTableRow      objMasterGrayBar   = (System.Web.UI.HtmlControls.HtmlTableRow)      objMasterPage.FindControl("grayrow");
            objMasterGrayBar.Height = "10px";
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "PopupPage.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Error text is discarded and GetErrorText always returns empty, so text set on a popup page
    /// is never read back.
    /// </summary>
    protected override void SetErrorText(string txt, bool addBullet)
    {
    }

    protected override string GetErrorText()
    {
        return string.Empty;
    }
}
