// masterpage.aspx.cs
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;

using BRADATOR;

/// <summary>
/// Master page for the management screens. Page_Load reads the shared initializer from application
/// state and the session's request manager from Session["BRADATORRequestMgr"]. It sets fixed button
/// and label texts, loads the license from session state and reads the version setting. OnPreRender
/// repeats the mode and version steps later in the page cycle. Exceptions in either are logged
/// through the manager or, failing that, the initializer, and are otherwise swallowed.
/// </summary>
public class MasterPage : System.Web.UI.MasterPage
{
	protected System.Web.UI.HtmlControls.HtmlTitle pageTitle;
	protected System.Web.UI.HtmlControls.HtmlHead head;
	protected System.Web.UI.HtmlControls.HtmlTableCell ciscologo;
	protected System.Web.UI.HtmlControls.HtmlGenericControl master_title_span;
	protected System.Web.UI.WebControls.Label lblLoggedinAgent;
	protected System.Web.UI.HtmlControls.HtmlTableRow greenbar;
	protected System.Web.UI.HtmlControls.HtmlTableCell greentd;
	protected System.Web.UI.WebControls.Image Image3;
	protected System.Web.UI.WebControls.Image filedown;
	protected System.Web.UI.WebControls.Image editdown;
	protected System.Web.UI.WebControls.Image Image1;
	protected System.Web.UI.WebControls.Image Image2;
	protected System.Web.UI.WebControls.Button btnLogoff;
	protected System.Web.UI.HtmlControls.HtmlAnchor thispage;
	protected System.Web.UI.HtmlControls.HtmlTableCell menubar;
	protected System.Web.UI.WebControls.Label lblblackbar;
	protected System.Web.UI.WebControls.Label Label1;
	protected System.Web.UI.WebControls.DropDownList DropDownList1;
	protected System.Web.UI.WebControls.Button Button1;
	protected System.Web.UI.HtmlControls.HtmlTableCell graybar2;
	protected System.Web.UI.HtmlControls.HtmlTableCell graybar;
	protected System.Web.UI.HtmlControls.HtmlTableCell td2;
	protected System.Web.UI.HtmlControls.HtmlTableRow grayrow;
	protected System.Web.UI.WebControls.Label statustxt;
	protected System.Web.UI.HtmlControls.HtmlGenericControl fldstatus;
	protected System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
	protected System.Web.UI.HtmlControls.HtmlImage imgInfo;
	protected System.Web.UI.WebControls.Label lblReqItem;
	protected System.Web.UI.HtmlControls.HtmlForm form1;
	protected System.Web.UI.HtmlControls.HtmlGenericControl body1;
	
	/// <summary>
	/// Copy of the manager's OnlineLogin exposed through IsOnlineLogin; content pages can change
	/// it, but OnPreRender resets it from the manager when one exists.
	/// </summary>
	public bool m_IsOnlineLogin;
	
	protected BRADATORRequestManager m_BRADATORRequestMgr;
	protected BRADATORInitializer m_BRADATORInit;
	protected string m_ModuleID;
	protected string m_CiscoVersion;
	protected bool m_AllowedForCiscoVersion;
	protected BRADATOR.ProductLicenseClass m_ProductLicense;
	protected BRADATOR.ProductEditions m_ProductEdition;

	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}
	
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return (ASP.global_asax)Context.ApplicationInstance;
		}
	}

	/// <summary>
	/// Runs after the load events of content pages, so the mode flag and version state reflect
	/// anything changed during them.
	/// </summary>
	protected override void OnPreRender(System.EventArgs e)
	{
		int line = 101;
		
		try
		{
			if (null != m_BRADATORRequestMgr) {
				m_IsOnlineLogin = m_BRADATORRequestMgr.OnlineLogin;
			}

			line = 110;
			SetCiscoVersion();
			line = 120;
			AllowedForCiscoVersion(null);
		}
		catch (System.Exception ex)
		{
			if (null != m_BRADATORRequestMgr)
			{
				m_BRADATORRequestMgr.GlobalLogException(10150, line, m_ModuleID, this.GetType().Name, "MasterPage.OnPreRender", ex.GetType().FullName, ex.ToString());
			}
			else if (null != m_BRADATORInit)
			{
				m_BRADATORInit.GlobalLogException(10150, line, m_ModuleID, this.GetType().Name, "MasterPage.OnPreRender", ex.GetType().FullName, ex.ToString());
			}
		}
		
		// Called outside the try so rendering continues even when the steps above throw.
		base.OnPreRender(e);
	}

	protected void Page_Load(object sender, System.EventArgs e)
	{
		int line = 101;
		
		try
		{
			// The module ID is the enum value converted to a single character, then to a string.
			m_ModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();
			line = 110;
			m_BRADATORInit = (BRADATORInitializer)Application["BRADATORInit"];
			line = 120;
			// Null when no login has stored a manager in this session.
			m_BRADATORRequestMgr = (BRADATORRequestManager)Session["BRADATORRequestMgr"];
			line = 130;
			
			// Texts and the single drop-down item are set only on first load, so postbacks do not
			// add the item again.
			if (!IsPostBack)
			{
				line = 140;
				btnLogoff.Text = stringconstants.MENU_LOGOFF;
				line = 150;
				Button1.Text = stringconstants.BTN_GO;
				Label1.Text = stringconstants.LBL_RELATEDLINK;
				line = 160;
				DropDownList1.Items.Add(stringconstants.TEXT_BACKTOLIST);
				DropDownList1.SelectedIndex = 0;
			}

			line = 170;
			
			// Default footer text and image are applied unless a content page has set the session
			// flags "FldFooterTxtSet" or "FldFooterImgSet".
			if (null == Session["FldFooterTxtSet"])
			{
				lblReqItem.Text = stringconstants.LBL_REQUIREDITEMS;
			}
			
			if (null == Session["FldFooterImgSet"])
			{
				imgInfo.Src = "Images/info.gif";
			}
			
			// When no manager is in the session this throws. The catch then logs through the
			// initializer, and the license and version steps below are skipped.
			m_IsOnlineLogin = m_BRADATORRequestMgr.OnlineLogin;
			line = 180;
			LoadLicenseInfo();
			line = 190;
			SetCiscoVersion();
			line = 200;
			AllowedForCiscoVersion(null);
		}
		catch (System.Exception ex)
		{
			if (null != m_BRADATORRequestMgr)
			{
				m_BRADATORRequestMgr.GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "MasterPage.Page_Load", ex.GetType().FullName, ex.ToString());
			}
			else if (null != m_BRADATORInit)
			{
				m_BRADATORInit.GlobalLogException(10200, line, m_ModuleID, this.GetType().Name, "MasterPage.Page_Load", ex.GetType().FullName, ex.ToString());
			}
		}
	}
	
	public bool IsOnlineLogin
	{
		get
		{
			return m_IsOnlineLogin;
		}

		set
		{
			m_IsOnlineLogin = value;
		}
	}

	/// <summary>
	/// Write-only; sets the HTML title text of the page.
	/// </summary>
	public string mainTitle
	{
		set
		{
			pageTitle.Text = value;
		}
	}
	
	/// <summary>
	/// Resets the edition to PelNoneVal and the license to null, then loads the license from
	/// Session["ProductLicense"] if present; the edition stays PelNoneVal when it is absent.
	/// </summary>
	protected void LoadLicenseInfo()
	{
		m_ProductEdition = BRADATOR.ProductEditions.PelNoneVal;
		m_ProductLicense = null;
		
		if (null != Session["ProductLicense"])
		{
			m_ProductLicense = (BRADATOR.ProductLicenseClass)Session["ProductLicense"];
		}
		
		if (null != m_ProductLicense)
		{
			m_ProductEdition = m_ProductLicense.ProductEdition;
		}
	}
	
	/// <summary>
	/// Starts from the default version in CommonDefs. When the initializer exists, the environment
	/// setting whose key joins two CommonDefs parts replaces it through the out parameter. Callers
	/// ignore the return code.
	/// </summary>
	protected BRADATOR.ReturnCodes SetCiscoVersion()
	{
		BRADATOR.ReturnCodes rc = BRADATOR.ReturnCodes.NoErrors;
		m_CiscoVersion = CommonDefs.DEFAULT_CISCO_VERSION;
		
		if (m_BRADATORInit != null)
		{
			rc = m_BRADATORInit.SystemInitializerObj.EnvironmentSettingsMgr.GetStringEnvSetting(CommonDefs.WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES + CommonDefs.VAL_CISCO_VERSION, out m_CiscoVersion);
		}
		
		return rc;
	}

	/// <summary>
	/// Sets the allowed flag only when the version string begins with "4". For example, "4.1" gives
	/// NoErrors and true, while "3.0" or an empty string gives WinSystemError and false.
	/// </summary>
	public BRADATOR.ReturnCodes AllowedForCiscoVersion(object Value)
	{
		m_AllowedForCiscoVersion = false;

		if (string.IsNullOrEmpty(m_CiscoVersion))
		{
			return BRADATOR.ReturnCodes.WinSystemError;
		}
		
		if (string.Compare(m_CiscoVersion.Substring(0, 1), "4", true) == 0)
		{
			m_AllowedForCiscoVersion = true;
			return BRADATOR.ReturnCodes.NoErrors;
		}
		else
		{
			return BRADATOR.ReturnCodes.WinSystemError;
		}
	}
}
