using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BRADATOR;
using Xunit;

// queuemgt and generalproperties, as the site runs them: no licence is registered, so the edition is none
// (neither Standard nor Enterprise): the queue list has no name column, and the Enterprise-only parts
// (priority, emergency and night-service numbers, working days and hours) are neither read nor written.
[Collection("site")]
public class QueuesAndGeneralPropertiesTests
{
	/// <summary>
	/// Every posted field name starts with this, the prefix the master page's content placeholder
	/// gives its controls.
	/// </summary>
	const string P = "ctl00$ContentPlaceHolder1$";
	readonly SiteFixture m_Site;

	public QueuesAndGeneralPropertiesTests(SiteFixture site)
	{
		m_Site = site;
	}

	Browser LoggedIn(string page)
	{
		var b = new Browser(m_Site).Login("administrator", "calranex");
		Assert.EndsWith("/about.aspx", b.Url);
		return b.Get(page);
	}

	// The value of a text box of the content (Mono writes value before name), "" when it has none.
	static string Value(Browser b, string id)
	{
		// Both value and size are optional, so an empty box with or without a size attribute still
		// matches; entities are decoded so the caller compares plain text.
		Match m = Regex.Match(b.Html, "<input type=\"text\"(?: value=\"([^\"]*)\")?(?: size=\"\\d+\")? name=\"" + Regex.Escape(P + id) + "\"");
		// A box missing from the page fails the test rather than reading as "".
		Assert.True(m.Success, id + " not on the page");
		return WebUtility.HtmlDecode(m.Groups[1].Value);
	}

	static bool Checked(Browser b, string id)
	{
		// Only matches when checked directly follows the name, as Mono writes it.
		return Regex.IsMatch(b.Html, "name=\"" + Regex.Escape(P + id) + "\" checked=\"checked\"");
	}

	// Posts the form as a browser would: every text box and ticked check box as shown, overridden by Fields.
	static Browser Submit(Browser b, params string[] Fields)
	{
		// One entry per field name, so a later value for the same name replaces the earlier one.
		var form = new Dictionary<string, string>();
		foreach (Match m in Regex.Matches(b.Html, "<input type=\"text\"(?: value=\"([^\"]*)\")?(?: size=\"\\d+\")? name=\"([^\"]+)\""))
			form[m.Groups[2].Value] = WebUtility.HtmlDecode(m.Groups[1].Value);
		// Unticked check boxes are left out, as a browser leaves them out.
		foreach (Match m in Regex.Matches(b.Html, "type=\"checkbox\" name=\"([^\"]+)\" checked=\"checked\""))
			form[m.Groups[1].Value] = "on";
		// Fields come in name and value pairs, and they override what the page shows; a null value
		// removes the field, which is how a box is unticked.
		for (int i = 0; i < Fields.Length; i += 2)
			if (Fields[i + 1] == null)
				form.Remove(Fields[i]);
			else
				form[Fields[i]] = Fields[i + 1];
		return b.Post(form.SelectMany(f => new[] { f.Key, f.Value }).ToArray());
	}

	static Browser SelectQueue(Browser b, int Row)
	{
		// Rows count from 0: row 0 is the queue on DDI 2000 and row 1 the Sales queue.
		return b.Post("__EVENTTARGET", P + "grvQueue", "__EVENTARGUMENT", "Select$" + Row);
	}

	// ---- queuemgt ----

	[Fact]
	public void QueueListShowsTheCallQueuesByDdi()
	{
		var b = LoggedIn("queuemgt.aspx");
		Assert.EndsWith("/queuemgt.aspx", b.Url);
		Assert.Contains("Queue Management", b.Text);
		Assert.Contains("DDI", b.Text);
		Assert.Matches("Select\\s+2000", b.Text);
		Assert.DoesNotContain("2900", b.Text);	// the service queue is not a call queue
		b.LogOff();
	}

	[Fact]
	public void SelectingAQueueFillsItsDetailsAndOverflow()
	{
		var b = SelectQueue(LoggedIn("queuemgt.aspx"), 0);
		Assert.Equal("Reception", Value(b, "txtName"));
		Assert.Equal("2000", Value(b, "txtLocation"));
		Assert.Equal("3000", Value(b, "txtOverFlowNumber"));
		Assert.Equal("5", Value(b, "txtMaximumNumber"));
		Assert.True(Checked(b, "chkNoOperatorOverFlow"));
		Assert.Equal("", Value(b, "txtNightServicenumber"));	// Enterprise only
		Assert.Contains("No operator overflow", b.Text);
		b.LogOff();
	}

	[Fact]
	public void UpdatingAQueueShowsWhatWasSavedInTheListAndAFreshRead()
	{
		var b = SelectQueue(LoggedIn("queuemgt.aspx"), 1);
		Assert.Equal("Sales", Value(b, "txtName"));
		Submit(b, P + "txtName", "Sales desk", P + "txtLocation", "2150", P + "txtPriority", "5", P + "txtOverFlowNumber", "3200",
			P + "txtMaximumNumber", "7", P + "chkNoOperatorOverFlow", "on", P + "btnUpdate", "Submit");
		Assert.Contains("Update complete.", b.Text);
		b.Get("queuemgt.aspx");
		Assert.Matches("Select\\s+2150", b.Text);
		Assert.DoesNotMatch("Select\\s+2100", b.Text);
		SelectQueue(b, 1);
		Assert.Equal("Sales desk", Value(b, "txtName"));
		Assert.Equal("2150", Value(b, "txtLocation"));
		Assert.Equal("3200", Value(b, "txtOverFlowNumber"));
		Assert.Equal("7", Value(b, "txtMaximumNumber"));
		Assert.True(Checked(b, "chkNoOperatorOverFlow"));

		// clearing the overflow: max calls 0, no-operator overflow off, Overflow_Number deleted
		Submit(b, P + "txtPriority", "5", P + "txtOverFlowNumber", "", P + "txtMaximumNumber", "0", P + "chkNoOperatorOverFlow", null, P + "btnUpdate", "Submit");
		Assert.Contains("Update complete.", b.Text);
		SelectQueue(b.Get("queuemgt.aspx"), 1);
		Assert.Equal("", Value(b, "txtOverFlowNumber"));
		Assert.Equal("0", Value(b, "txtMaximumNumber"));
		Assert.False(Checked(b, "chkNoOperatorOverFlow"));

		// the other queue may not take this DDI (the queue's own details are written before that check: put them back)
		SelectQueue(b.Get("queuemgt.aspx"), 0);
		Submit(b, P + "txtPriority", "5", P + "txtLocation", "2150", P + "btnUpdate", "Submit");
		Assert.Contains("DDI already assigned to another queue.", b.Text);
		Submit(b, P + "txtPriority", "5", P + "txtLocation", "2000", P + "btnUpdate", "Submit");
		Assert.Contains("Update complete.", b.Text);
		b.LogOff();
	}
	// A browser runs the page's validators before it posts: a destination with letters or a priority outside 1-99
	// stops the post (the page's code does not look at IsValid itself: a post made without the script is saved).
	[Fact]
	public void DestinationWithLettersAndPriorityOutOfRangeAreStoppedByTheValidators()
	{
		var b = new Browser(m_Site) { UserAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0" };
		b.Login("administrator", "calranex");
		SelectQueue(b.Get("queuemgt.aspx"), 0);
		Assert.Contains("onsubmit=\"javascript:return window.WebForm_OnSubmit();\"", b.Html);
		Assert.Contains("ValidatorOnSubmit()) return false", b.Html);
		foreach (string box in new[] { "txtLocation", "txtOverFlowNumber", "txtEmergencyNumber", "txtNightServicenumber" })
		{
			// Finds the validator bound to this box and takes its expression.
			Match v = Regex.Match(b.Html, "(\\w+)\\.validationexpression = \"([^\"]*)\";\\s*\\1\\.controltovalidate = \"ctl00_ContentPlaceHolder1_" + box + "\"");
			Assert.True(v.Success, box);
			// The validator must also be registered in Page_Validators, or ValidatorOnSubmit would
			// not run it.
			Assert.Matches(v.Groups[1].Value, b.Html.Substring(b.Html.IndexOf("var Page_Validators")));
			// Anchored so the whole value must match, as the validator requires: "*12#0" passes
			// and "20A0" does not.
			Assert.Matches("^(?:" + v.Groups[2].Value + ")$", "*12#0");
			Assert.DoesNotMatch("^(?:" + v.Groups[2].Value + ")$", "20A0");
		}
		Assert.Contains("valRangePriority.minimumvalue = \"1\";", b.Html);
		Assert.Contains("valRangePriority.maximumvalue = \"99\";", b.Html);
		Assert.Contains("Please enter a value in the range 1 to 99", b.Html);
		b.LogOff();
	}

	[Fact]
	public void SynchroniseGoesToSynchronizeCcmAndBackToListReturns()
	{
		var b = SelectQueue(LoggedIn("queuemgt.aspx"), 0);
		b.Post("ctl00$Button1", "Go");
		Assert.EndsWith("/queuemgt.aspx", b.Url);
		Assert.Matches("Select\\s+2000", b.Text);
		SelectQueue(b, 0);
		// The redirect may end in an error response; the WebException still carries the URI it
		// reached, so both paths check the same target.
		try
		{
			b.Post(P + "btnSynchronizeWithCCM", "Synchronize with CUCM");
		}
		catch (WebException e)
		{
			// synchronizeccm.aspx is another page's work: only where the redirect leads matters here
			Assert.EndsWith("/synchronizeccm.aspx", e.Response.ResponseUri.ToString());
			b.Get("queuemgt.aspx");
			b.LogOff();
			return;
		}
		Assert.EndsWith("/synchronizeccm.aspx", b.Url);
		b.Get("queuemgt.aspx");
		b.LogOff();
	}

	[Fact]
	public void QueueUpdateRulesRefuseBadOverflowsAndTakenLocations()
	{
		var b = SelectQueue(LoggedIn("queuemgt.aspx"), 0);
		// max calls without an overflow number
		Submit(b, P + "txtPriority", "5", P + "txtOverFlowNumber", "", P + "txtMaximumNumber", "4", P + "btnUpdate", "Submit");
		Assert.Contains("Maximum calls overflow cannot be enabled without a valid overflow number.", b.Text);
		// overflow number equal to the queue's own DDI
		Submit(b, P + "txtPriority", "5", P + "txtOverFlowNumber", "2000", P + "btnUpdate", "Submit");
		Assert.Contains("Cannot be same as DDI.", b.Text);
		// overflow number of a system (station) device
		Submit(b, P + "txtPriority", "5", P + "txtOverFlowNumber", "4001", P + "btnUpdate", "Submit");
		Assert.Contains("Cannot be same as a system device.", b.Text);
		// a DDI that is a device's (the queue's own details are written before that check: put them back)
		Submit(b, P + "txtPriority", "5", P + "txtOverFlowNumber", "3000", P + "txtMaximumNumber", "5", P + "txtLocation", "4001", P + "btnUpdate", "Submit");
		Assert.Contains("DDI not available.", b.Text);
		Submit(b, P + "txtPriority", "5", P + "txtLocation", "2000", P + "btnUpdate", "Submit");
		Assert.Contains("Update complete.", b.Text);
		SelectQueue(b.Get("queuemgt.aspx"), 0);
		Assert.Equal("2000", Value(b, "txtLocation"));
		Assert.Equal("3000", Value(b, "txtOverFlowNumber"));
		Assert.Equal("5", Value(b, "txtMaximumNumber"));
		b.LogOff();
	}

	// PopulateQueue reads the overflow details the way queuemgt writes them.
	[Fact]
	public void PopulateQueueMapsOverflowDetailsOntoTheQueue()
	{
		// A is a call queue with every overflow kind, B an outbound queue without redirection, and
		// C a service queue, which is left out.
		var items = new List<QueueConfigurationItemsClass>
		{
			QueueItem("A", "100", ICDQueueType.CallQueue,
				Overflow(ICDOverflowType.EmergencyOverflow, ICDRedirectionType.DeviceRedirection, "999", 0),
				Overflow(ICDOverflowType.QueuedLimitOverflow, ICDRedirectionType.DeviceRedirection, "300", 8),
				Overflow(ICDOverflowType.NoAgentsOverflow, ICDRedirectionType.DeviceRedirection, "300", 0)),
			QueueItem("B", "200", ICDQueueType.OutboundQueue,
				Overflow(ICDOverflowType.QueuedLimitOverflow, ICDRedirectionType.NoRedirection, "None", 1),
				Overflow(ICDOverflowType.NoAgentsOverflow, ICDRedirectionType.NoRedirection, "None", 0)),
			QueueItem("C", "300", ICDQueueType.ServiceQueue),
		};
		var response = new QueueConfigurationItemsResponseClass();
		response.SetItems(items);
		// AddData is run with no request manager, and with no edition, so Emergency is not read
		// and only the DDI column is built.
		BRADATORRequestManager mgr = null;
		ProductEditions edition = ProductEditions.PelNoneVal;
		var populate = new PopulateQueue(ref mgr, ref edition);
		populate.AddData((IResponse)response);

		Assert.Equal(2, populate.ArrayObjects.Count);	// call and outbound queues only
		var a = (Queue)populate.ArrayObjects[0];
		Assert.Equal("A", a.UniqueRef);
		Assert.Equal("100", a.Location);
		Assert.Equal("300", a.OverflowNumber);
		Assert.Equal(8, a.MaxCalls);
		Assert.True(a.NoOperatorOverflow);
		Assert.Equal("", a.Emergency);	// read for the Enterprise edition only
		var b = (Queue)populate.ArrayObjects[1];
		Assert.Equal("", b.OverflowNumber);	// "None" is no destination
		Assert.Equal(0, b.MaxCalls);
		Assert.False(b.NoOperatorOverflow);
		Assert.Equal(new[] { "DDI" }, populate.Table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToArray());
		// Row 1 is B's, so the table holds the same two queues in the same order as ArrayObjects.
		Assert.Equal("200", populate.Table.Rows[1]["DDI"]);
	}

	static QueueConfigurationItemsClass QueueItem(string Ref, string Location, ICDQueueType Type, params QueueOverflowDetailsClass[] Overflows)
	{
		var res = new QueueOverflowDetailsResponseClass();
		res.SetItems(Overflows);
		return new QueueConfigurationItemsClass
		{
			QueueDetailsItem = new QueueDetailsClass { QueueUniqueRef = Ref, QueueName = "Queue " + Ref, QueueLocation = Location, QueueType = Type },
			QueueOverflowDetailsItems = res,
		};
	}

	static QueueOverflowDetailsClass Overflow(ICDOverflowType Type, ICDRedirectionType Dest, string Destination, int Data)
	{
		return new QueueOverflowDetailsClass { OverflowType = Type, OverflowDestinationType = Dest, OverflowDestination = Destination, OverflowData = Data };
	}

	// ---- generalproperties ----

	[Fact]
	public void GeneralPropertiesShowTheDialPlanDefaultsAndRecallTimers()
	{
		var b = LoggedIn("generalproperties.aspx");
		Assert.EndsWith("/generalproperties.aspx", b.Url);
		Assert.Equal("3", Value(b, "txtMinDeviceLength"));
		Assert.Equal("10", Value(b, "txtMaxDeviceLength"));
		Assert.Equal("9", Value(b, "txtExternalAcessNumber"));
		Assert.Equal("01", Value(b, "txtExternalAreaCode"));
		Assert.Equal("00", Value(b, "txtExternalInternationalAccessNumber"));
		Assert.Equal("123", Value(b, "txtFAC"));
		Assert.Equal("456", Value(b, "txtCMC"));
		Assert.Equal("30", Value(b, "txtHoldRecall"));
		Assert.Equal("20", Value(b, "txtTransferRecall"));
		Assert.Equal("60", Value(b, "txtParkRecall"));
		// working days and hours are read for the Enterprise edition only
		Assert.Equal("", Value(b, "txtFirstFromTime"));
		Assert.False(Checked(b, "chkMonday"));
		b.LogOff();
	}

	[Fact]
	public void GeneralPropertiesUpdateWithoutAnEditionSavesNothing()
	{
		var b = LoggedIn("generalproperties.aspx");
		Submit(b, P + "txtMinDeviceLength", "4", P + "txtFAC", "777", P + "txtHoldRecall", "45",
			P + "txtFirstFromTime", "9", P + "txtSecondFromTime", "0", P + "txtThirdFromTime", "0", P + "btnUpdate", "Submit");
		// With no edition the update saves nothing, so a fresh read still shows the seeded 3, 123
		// and 30.
		Assert.DoesNotContain("Update complete.", b.Text);
		b.Get("generalproperties.aspx");
		Assert.Equal("3", Value(b, "txtMinDeviceLength"));
		Assert.Equal("123", Value(b, "txtFAC"));
		Assert.Equal("30", Value(b, "txtHoldRecall"));
		b.LogOff();
	}

	[Fact]
	public void GeneralPropertiesValidatorsFlagBadTimersAndLengths()
	{
		var b = LoggedIn("generalproperties.aspx");
		// Each value breaks a different rule: "abc" is not a number, 300 is above 255, and "12a"
		// has a letter.
		var page = Submit(b, P + "txtHoldRecall", "abc", P + "txtParkRecall", "300", P + "txtMinDeviceLength", "6",
			P + "txtFirstFromTime", "25", P + "txtFAC", "12a", P + "btnUpdate", "Submit").Text;
		Assert.Contains("Hold recall", page);
		Assert.Contains("Park recall", page);
		Assert.Contains("Please enter a value in the range 0 to 255", page);
		b.Get("generalproperties.aspx");
		Assert.Equal("30", Value(b, "txtHoldRecall"));
		Assert.Equal("60", Value(b, "txtParkRecall"));
		b.LogOff();
	}
}
