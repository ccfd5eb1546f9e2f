using System;
using System.Collections;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BRADATOR;
using Xunit;

// generalproperties and queuemgt save their edition-dependent parts only for the Standard or Enterprise edition,
// which the licence never grants (the site runs with edition none). These jobs are run through the pages' own
// methods, in a page subclass that sets the edition as the licence would, against the in-process stand-in.
[Collection("site")]
public class EditionTests : IDisposable
{
	// After each test: the seeded general properties (Enterprise saves all of them) and queue values put back.
	public void Dispose()
	{
		var page = Enterprise();
		page.DialPlan = SeedDialPlan;
		page.Recall = SeedRecall;
		page.Days = SeedDays;
		page.Hours = SeedHours;
		Assert.Equal("", page.Update().ErrorText);
		Assert.Equal("", new Queues().Select("Q1").Save("", "3100", "10"));
		Assert.Equal("", new Queues().Select("Q2").Save("", "", "20"));
	}

	// A request with a session and the administrator logged in through the stand-in.
	static BRADATORRequestManager LoggedIn()
	{
		HttpContext.Current = new HttpContext(new HttpRequest("edition.aspx", "http://127.0.0.1/edition.aspx", ""), new HttpResponse(System.IO.TextWriter.Null));
		SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("edition-test", new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		var app = (HttpApplicationState)Activator.CreateInstance(typeof(HttpApplicationState), true);
		var init = new BRADATORInitializer(ref app);
		init.InitializeObject();
		HttpSessionState session = HttpContext.Current.Session;
		var mgr = new BRADATORRequestManager(ref init, ref session);
		mgr.InitializeObject();
		Assert.Equal(ReturnCodes.ReturnValueSet, mgr.LoginAgent("ADMINISTRATOR", "CALRANEX", ICDClientType.Agent));
		return mgr;
	}

	// System.Web.UI.Page reads its configuration through a current request, if any: a page subclass clears it in a
	// field initializer (which runs before the base constructor).
	static bool NoRequest()
	{
		HttpContext.Current = null;
		return true;
	}

	// ---- generalproperties ----

	class General : generalproperties
	{
		readonly bool m_NoRequest = NoRequest();

		public General(ProductEditions Edition)
		{
			m_ProductEdition = Edition;
			m_BRADATORRequestMgr = LoggedIn();
			lblError = new Label();
			txtMinDeviceLength = new TextBox();
			txtMaxDeviceLength = new TextBox();
			txtExternalAcessNumber = new TextBox();
			txtExternalAreaCode = new TextBox();
			txtExternalInternationalAccessNumber = new TextBox();
			txtFAC = new TextBox();
			txtCMC = new TextBox();
			txtHoldRecall = new TextBox();
			txtTransferRecall = new TextBox();
			txtParkRecall = new TextBox();
			txtFirstFromTime = new TextBox();
			txtSecondFromTime = new TextBox();
			txtThirdFromTime = new TextBox();
			txtFirstToTime = new TextBox();
			txtSecondToTime = new TextBox();
			txtThirdToTime = new TextBox();
			chkSunday = new CheckBox();
			chkMonday = new CheckBox();
			chkTuesday = new CheckBox();
			chkWednesday = new CheckBox();
			chkThursday = new CheckBox();
			chkFriday = new CheckBox();
			chkSaturday = new CheckBox();
			// the page's first load (GetGeneralProperties is private; InitializePage needs the master page)
			typeof(generalproperties).GetMethod("GetGeneralProperties", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { true });
		}

		public General Update()
		{
			btnUpdate_Click(this, EventArgs.Empty);
			m_BRADATORRequestMgr.FinalizeObject();
			return this;
		}

		public void Close() { m_BRADATORRequestMgr.FinalizeObject(); }

		public string ErrorText { get { return lblError.Text; } }

		// min, max, external prefix, area code, international prefix, FAC, CMC
		public string DialPlan
		{
			get { return string.Join(",", txtMinDeviceLength.Text, txtMaxDeviceLength.Text, txtExternalAcessNumber.Text, txtExternalAreaCode.Text, txtExternalInternationalAccessNumber.Text, txtFAC.Text, txtCMC.Text); }
			set
			{
				string[] v = value.Split(',');
				txtMinDeviceLength.Text = v[0]; txtMaxDeviceLength.Text = v[1]; txtExternalAcessNumber.Text = v[2]; txtExternalAreaCode.Text = v[3];
				txtExternalInternationalAccessNumber.Text = v[4]; txtFAC.Text = v[5]; txtCMC.Text = v[6];
			}
		}

		// hold, transfer, park (seconds)
		public string Recall
		{
			get { return string.Join(",", txtHoldRecall.Text, txtTransferRecall.Text, txtParkRecall.Text); }
			set { string[] v = value.Split(','); txtHoldRecall.Text = v[0]; txtTransferRecall.Text = v[1]; txtParkRecall.Text = v[2]; }
		}

		// the working days Sunday..Saturday as Y/N
		public string Days
		{
			get
			{
				string s = "";
				foreach (CheckBox c in new[] { chkSunday, chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday })
					s += c.Checked ? "Y" : "N";
				return s;
			}
			set
			{
				CheckBox[] c = { chkSunday, chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday };
				for (int i = 0; i < 7; i++)
					c[i].Checked = value[i] == 'Y';
			}
		}

		// the working hours as "from-to", each HH:MM:SS
		public string Hours
		{
			get { return txtFirstFromTime.Text + ":" + txtSecondFromTime.Text + ":" + txtThirdFromTime.Text + "-" + txtFirstToTime.Text + ":" + txtSecondToTime.Text + ":" + txtThirdToTime.Text; }
			set
			{
				string[] v = value.Split('-', ':');
				txtFirstFromTime.Text = v[0]; txtSecondFromTime.Text = v[1]; txtThirdFromTime.Text = v[2];
				txtFirstToTime.Text = v[3]; txtSecondToTime.Text = v[4]; txtThirdToTime.Text = v[5];
			}
		}
	}

	const string SeedDialPlan = "3,10,9,01,00,123,456";
	const string SeedRecall = "30,20,60";
	const string SeedDays = "NYYYYYN";
	const string SeedHours = "08:00:00-17:30:00";

	static General Standard() { return new General(ProductEditions.PelStandardVal); }
	static General Enterprise() { return new General(ProductEditions.PelEnterpriseVal); }

	static string Read(Func<General, string> What, ProductEditions Edition = ProductEditions.PelEnterpriseVal)
	{
		var page = new General(Edition);
		page.Close();
		return What(page);
	}

	[Fact]
	public void StandardUpdatesDialPlanDefaultsAndRecallTimersButNotTheNightService()
	{
		var page = Standard();
		Assert.Equal(SeedDialPlan, page.DialPlan);
		Assert.Equal(SeedRecall, page.Recall);
		Assert.Equal("NNNNNNN", page.Days);	// read for the Enterprise edition only
		Assert.Equal("::-::", page.Hours);
		page.DialPlan = "4,8,8,02,011,777,888";
		page.Recall = "45,25,90";
		page.Days = "YYYYYYY";
		page.Hours = "06:00:00-22:00:00";
		Assert.Equal("", page.Update().ErrorText);

		page = Standard();
		page.Close();
		Assert.Equal("4,8,8,02,011,777,888", page.DialPlan);
		Assert.Equal("45,25,90", page.Recall);
		Assert.Equal(SeedDays, Read(p => p.Days));
		Assert.Equal(SeedHours, Read(p => p.Hours));
	}

	[Fact]
	public void EnterpriseShowsAndSavesTheWorkingDaysAndHours()
	{
		var page = Enterprise();
		Assert.Equal(SeedDialPlan, page.DialPlan);
		Assert.Equal(SeedRecall, page.Recall);
		Assert.Equal(SeedDays, page.Days);
		Assert.Equal(SeedHours, page.Hours);
		page.Days = "YNYNYNY";
		page.Hours = "07:15:00-19:45:30";
		page.Recall = "10,11,12";
		Assert.Equal("", page.Update().ErrorText);

		page = Enterprise();
		page.Close();
		Assert.Equal("YNYNYNY", page.Days);
		Assert.Equal("07:15:00-19:45:30", page.Hours);
		Assert.Equal("10,11,12", page.Recall);
	}

	// The page refuses working hours that end before they start: nothing is sent, not even the other values.
	[Fact]
	public void EnterpriseRefusesWorkingHoursEndingBeforeTheyStartAndChangesNothing()
	{
		var page = Enterprise();
		page.Hours = "18:00:00-09:00:00";
		page.Days = "YYYYYYY";
		page.DialPlan = "4,8,8,02,011,777,888";
		page.Recall = "45,25,90";
		Assert.Contains(stringconstants.VALIDATION_INVALID_WORKINGHOURS_RANGE, page.Update().ErrorText);

		page = Enterprise();
		page.Close();
		Assert.Equal(SeedHours, page.Hours);
		Assert.Equal(SeedDays, page.Days);
		Assert.Equal(SeedDialPlan, page.DialPlan);
		Assert.Equal(SeedRecall, page.Recall);
	}

	// ---- queuemgt ----

	class Queues : queuemgt
	{
		readonly bool m_NoRequest = NoRequest();

		public Queues()
		{
			m_ProductEdition = ProductEditions.PelEnterpriseVal;
			m_BRADATORRequestMgr = LoggedIn();
			lblError = new Label();
			grvQueue = new GridView { AutoGenerateColumns = false, AutoGenerateSelectButton = true };
			fldQueueGrid = new HtmlGenericControl("fieldset");
			fldGeneral = new HtmlGenericControl("fieldset");
			fldEmergency = new HtmlGenericControl("fieldset");
			fldOverflow = new HtmlGenericControl("fieldset");
			fldNightService = new HtmlGenericControl("fieldset");
			fldButtons = new HtmlGenericControl("fieldset");
			priority = new HtmlTableRow();
			txtName = new TextBox();
			txtLocation = new TextBox();
			txtPriority = new TextBox();
			txtOverFlowNumber = new TextBox();
			txtMaximumNumber = new TextBox();
			txtEmergencyNumber = new TextBox();
			txtNightServicenumber = new TextBox();
			chkNoOperatorOverFlow = new CheckBox();
			Assert.Equal(ReturnCodes.NoErrors, LoadQueues(true, true));
		}

		// Selects the queue in the grid, as a click on its row does.
		public Queues Select(string UniqueRef)
		{
			ArrayList queues = (ArrayList)Session["Queues"];
			for (int i = 0; i < queues.Count; i++)
				if (((global::Queue)queues[i]).UniqueRef == UniqueRef)
					grvQueue.SelectedIndex = i;
			grvQueue_SelectedIndexChanged(grvQueue, EventArgs.Empty);
			Assert.Equal(UniqueRef, Session["QueueUnique"]);
			return this;
		}

		// Sets emergency number, night-service number and priority, and saves as the Update button does.
		public string Save(string Emergency, string NightService, string Priority)
		{
			txtEmergencyNumber.Text = Emergency;
			txtNightServicenumber.Text = NightService;
			txtPriority.Text = Priority;
			btnUpdate_Click(this, EventArgs.Empty);
			m_BRADATORRequestMgr.FinalizeObject();
			return lblError.Text;
		}

		public void Close() { m_BRADATORRequestMgr.FinalizeObject(); }

		// name, DDI, overflow, max calls, no-operator overflow | emergency, night service, priority
		public string Shown
		{
			get
			{
				return string.Join(",", txtName.Text, txtLocation.Text, txtOverFlowNumber.Text, txtMaximumNumber.Text, chkNoOperatorOverFlow.Checked) +
					"|" + string.Join(",", txtEmergencyNumber.Text, txtNightServicenumber.Text, txtPriority.Text);
			}
		}
	}

	// A fresh read of the queue, as a new visit and a click on its row show it.
	static string Shown(string UniqueRef)
	{
		var page = new Queues().Select(UniqueRef);
		page.Close();
		return page.Shown;
	}

	[Fact]
	public void QueueSavesEmergencyNightServiceAndPriorityAndAFreshReadShowsThem()
	{
		Assert.Equal("Reception,2000,3000,5,True|,3100,10", Shown("Q1"));
		Assert.Equal("", new Queues().Select("Q1").Save("3900", "3800", "42"));
		Assert.Equal("Reception,2000,3000,5,True|3900,3800,42", Shown("Q1"));
	}

	// A night-service number cleared is deleted (from what the selected queue had), not left behind.
	[Fact]
	public void QueueNightServiceNumberClearedIsDeleted()
	{
		Assert.Equal("Sales,2100,,0,False|,,20", Shown("Q2"));
		Assert.Equal("", new Queues().Select("Q2").Save("", "3800", "20"));
		Assert.Equal("Sales,2100,,0,False|,3800,20", Shown("Q2"));
		Assert.Equal("", new Queues().Select("Q2").Save("", "", "20"));
		Assert.Equal("Sales,2100,,0,False|,,20", Shown("Q2"));
		lock (Store.Lock)
			Assert.Null(Store.Rows("EnvironmentProperty").Find(r => r["PropertyName"] == "NS_Number" && r["PropertyUnique"] == "Q2"));
	}

	// An emergency number equal to the queue's DDI is refused before anything is sent; a night-service number
	// that is a system device is refused before the overflows and numbers are written.
	[Fact]
	public void QueueRefusesEmergencyEqualToTheDdiAndNightServiceOnASystemDevice()
	{
		string error = new Queues().Select("Q1").Save("2000", "3800", "42");
		Assert.Contains(stringconstants.LBL_EMERGENCYNUMBER_2 + ". " + stringconstants.VALIDATION_SAME_AS_DDI, error);
		Assert.Equal("Reception,2000,3000,5,True|,3100,10", Shown("Q1"));

		error = new Queues().Select("Q1").Save("3900", "4001", "10");
		Assert.Contains(stringconstants.LBL_NIGHTSERVICENUBMER_2 + ". " + stringconstants.VALIDATION_SAME_AS_SYS_DEVICE, error);
		Assert.Equal("Reception,2000,3000,5,True|,3100,10", Shown("Q1"));
	}
}
