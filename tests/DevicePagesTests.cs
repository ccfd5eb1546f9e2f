/*
 * Exercises the device sync page, its report pop-up and the system device range page, matching
 * mostly on the page text after the menu. A sync is started with StartSync, polled to completion
 * with CompletedReport, and followed by WaitContactSync. That wait is needed because a finished
 * device sync sets off a contact sync, and a new sync is refused while it runs. Range saves go
 * through SaveRanges and are read back by RangeBoxes from the page's boxes with a maxlength of 10.
 * ByNameOrderer sorts the tests by ordinal method name, so System_UpdateReplacesTheSystemDevices,
 * which replaces the seeded devices and then restarts the site, runs after every other test of the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// synchronizeccm with its axlsyncreport pop-up, and ctgatewaydevicemgt (system device ranges). The save test
// replaces the system devices, so the tests run in name order and it runs last.
[Collection("site")]
[TestCaseOrderer("ByNameOrderer", "BRADATORWebAdmin.Tests")]
public class DevicePagesTests
{
	const string P = "ctl00$ContentPlaceHolder1$";
	/// <summary>
	/// Report address including the window name the page requires; without it the page redirects,
	/// as Report_NeedsItsWindowName checks.
	/// </summary>
	const string Report = "axlsyncreport.aspx?pageName=cucm_sync_report_wind";
	readonly SiteFixture m_Site;

	public DevicePagesTests(SiteFixture site)
	{
		m_Site = site;
	}

	// Text of the page after the menu, if it has one (the content and the status line).
	static string Content(Browser b)
	{
		// Collapses each run of whitespace to one space, so phrases that span table cells match as
		// single strings.
		string t = Regex.Replace(b.Text, @"\s+", " ");
		// Cuts the text at the last "Logging". When there is none, LastIndexOf gives -1 and
		// Math.Max turns it into 0, which keeps the whole text.
		return t.Substring(Math.Max(0, t.LastIndexOf("Logging", StringComparison.Ordinal)));
	}

	// Starts a device sync, waiting (with heartbeats) while a contact sync from an earlier test still runs.
	internal static void StartSync(Browser b)
	{
		// Up to ten tries, one second and a heartbeat apart. If a sync is still running after the
		// tenth, the final assert fails on that page's text.
		for (int i = 0; i < 10; i++)
		{
			// Reloads the page on every try, so each post goes from a freshly loaded form.
			b.Get("synchronizeccm.aspx").Post(P + "btnsynchronizeWithccm", "Synchronize with CUCM");
			if (!Content(b).Contains("A sync is already in progress"))
				break;
			Thread.Sleep(1000);
			b.Heartbeat("heartbeat");
		}
		Assert.Contains("CUCM sync initialized.", Content(b));
	}

	internal static string CompletedReport(Browser b)
	{
		// Reloads the report up to 20 times, 500 ms apart, about ten seconds in all. The loop ends
		// on the first load that shows completion, which leaves that page in b for the assert and
		// the return.
		for (int i = 0; i < 20 && !Content(b.Get(Report)).Contains("Status: Completed"); i++)
			Thread.Sleep(500);
		Assert.Contains("Status: Completed", Content(b));
		return Content(b);
	}

	// The contact sync that a completed device sync starts ends before the next test (other pages may need the source).
	internal static void WaitContactSync(Browser b)
	{
		Thread.Sleep(3500);
		b.Heartbeat("heartbeat").Get("synchronizeccm.aspx");
	}

	static Browser SaveRanges(Browser b, string gwFrom, string gwTo, string svFrom, string svTo, string pkFrom, string pkTo, string template)
	{
		// Loads the range page and posts all six range boxes, the template drop-down and Update
		// together. The template is posted by its option value, not by its shown name.
		return b.Get("ctgatewaydevicemgt.aspx").Post(P + "txtFromCTGateway", gwFrom, P + "txtToCTGateway", gwTo, P + "txtFromServiceDevice", svFrom,
			P + "txtToServiceDevice", svTo, P + "txtFromParkDevice", pkFrom, P + "txtToParkDevice", pkTo, P + "drpTemplatedevice", template, P + "btnUpdate", "Update");
	}

	static string[] RangeBoxes(Browser b)
	{
		// Collects, in page order, each value attribute that comes right before maxlength="10" and
		// a txt name in the content holder, which on this page are the six from and to boxes. If
		// the attributes are rendered in another order, nothing matches.
		return Regex.Matches(b.Html, "value=\"([^\"]*)\" maxlength=\"10\" name=\"ctl00\\$ContentPlaceHolder1\\$txt").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
	}

	[Fact]
	public void Report_NeedsItsWindowName()
	{
		var b = Browser.LoggedIn(m_Site);
		// Without pageName, the report sends a logged-in user to about.aspx.
		Assert.EndsWith("/about.aspx", b.Get("axlsyncreport.aspx").Url);
		b.LogOff();
	}

	[Fact]
	public void Sync_ListsDevicesByType()
	{
		var b = Browser.LoggedIn(m_Site);
		string t = Content(b.Get("synchronizeccm.aspx"));
		// The character class accepts the second queue location as either 2100 or 2150. 6001 lies
		// in the range the range page calls attendant console devices, and neither it nor 5001 may
		// be listed.
		Assert.Matches("Queue locations Device DN Device Type 2000 21[05]0 CT gateway", t);
		Assert.Contains("CT gateway devices Device DN Device Type 2001 2002 2003 Service", t);
		Assert.Contains("Service devices Device DN Device Type 2101 2102 Park", t);
		Assert.Contains("Park devices Device DN Device Type *2201 *2202 Operator", t);
		Assert.Contains("Operator devices Device DN Device Type 4001 4002 4009", t);
		Assert.DoesNotContain("5001", t);
		Assert.DoesNotContain("6001", t);
		b.LogOff();
	}

	[Fact]
	public void Sync_RunsAndTheReportShowsIt()
	{
		var b = Browser.LoggedIn(m_Site);
		StartSync(b);
		string t = CompletedReport(b);
		Assert.Matches(@"Start time: \d{4}-\d\d-\d\d \d\d:\d\d:\d\d End time: \d{4}-\d\d-\d\d \d\d:\d\d:\d\d", t);
		Assert.Contains("Template device: CTI-Port-Template", t);
		Assert.Contains("axladmin Validated 0", t);
		Assert.Contains("2001 CT Gateway Device Synched 0", t);
		Assert.Contains("*2201 Park Device Synched 0", t);
		Assert.Contains("4001 Operator Device Synched 0", t);
		// 4009 is the one operator device the sync cannot find, reported with a 1 and a reason.
		Assert.Contains("4009 Operator Device Not synched 1 Device not found on CUCM", t);
		WaitContactSync(b);
		b.LogOff();
	}

	[Fact]
	public void Sync_IsRefusedWhileAContactSyncRuns()
	{
		var b = Browser.LoggedIn(m_Site);
		StartSync(b);
		CompletedReport(b);
		// Posted right after completion, while the contact sync started by the device sync is
		// still running.
		b.Get("synchronizeccm.aspx").Post(P + "btnsynchronizeWithccm", "Synchronize with CUCM");
		Assert.Contains("A sync is already in progress. Please try again after few minutes.", Content(b));
		Assert.DoesNotContain("CUCM sync initialized.", Content(b));
		WaitContactSync(b);
		b.LogOff();
	}

	[Fact]
	public void System_ShowsRangesLengthsAndTemplates()
	{
		var b = Browser.LoggedIn(m_Site);
		b.Get("ctgatewaydevicemgt.aspx");
		// Order is gateway from and to, service from and to, then park from and to.
		Assert.Equal(new[] { "2001", "2003", "2101", "2102", "*2201", "*2202" }, RangeBoxes(b));
		Assert.Contains("<option value=\"None\">None</option>", b.Html);
		Assert.Contains("<option selected=\"selected\" value=\"7d1c0e52-0001\">CTI-Port-Template</option>", b.Html);
		Assert.Contains("<option value=\"7d1c0e52-0002\">CTI-Route-Template</option>", b.Html);
		b.LogOff();
	}

	[Fact]
	public void System_RefusesLettersAndReversedRangesAndNothingChanges()
	{
		var b = Browser.LoggedIn(m_Site);
		// Each SaveRanges call reloads the page, so every post starts from the stored values. 20a1
		// holds a letter, and 2009 to 2003 runs backwards.
		Assert.Contains("Please enter a correct value for CT Gateway from field", Content(SaveRanges(b, "20a1", "2003", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		Assert.Contains("Invalid device range specified. CT Gateway Devices.", Content(SaveRanges(b, "2009", "2003", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		Assert.DoesNotContain("Update complete.", Content(b));
		// A fresh load shows that neither refused post changed the stored ranges.
		Assert.Equal(new[] { "2001", "2003", "2101", "2102", "*2201", "*2202" }, RangeBoxes(b.Get("ctgatewaydevicemgt.aspx")));
		b.LogOff();
	}

	[Fact]
	public void System_RefusesOverlapsOverlongAndTooLargeRangesAndNumbersInUse()
	{
		var b = Browser.LoggedIn(m_Site);
		// 2003 is both the last gateway device and the first service device.
		Assert.Contains("CT Gateway device range overlaps Service device range.", Content(SaveRanges(b, "2001", "2003", "2003", "2004", "*2201", "*2202", "7d1c0e52-0001")));
		// Eleven-character DNs, one over the 10 the message allows.
		Assert.Contains("Device DN length for CT Gateway devices should be between 3-10", Content(SaveRanges(b, "20010000001", "20010000003", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		// 2001 to 2150 is 150 devices, over the limit of 100.
		Assert.Contains("Maximum limit of 100 CT gateway devices has been exceeded.", Content(SaveRanges(b, "2001", "2150", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		// 6000 to 6002 is a range the page reports as attendant console devices.
		Assert.Contains("CT Gateway devices cannot include attendant console devices.", Content(SaveRanges(b, "6000", "6002", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		Assert.Contains("Invalid device range specified.", Content(SaveRanges(b, "8998", "9001", "2101", "2102", "*2201", "*2202", "7d1c0e52-0001")));
		Assert.DoesNotContain("Update complete.", Content(b));
		Assert.Equal(new[] { "2001", "2003", "2101", "2102", "*2201", "*2202" }, RangeBoxes(b.Get("ctgatewaydevicemgt.aspx")));
		b.LogOff();
	}

	[Fact]
	public void System_SynchroniseGoesToSynchronizeccm()
	{
		var b = Browser.LoggedIn(m_Site);
		b.Get("ctgatewaydevicemgt.aspx").Post(P + "btnSynchronizeWithCCM", "Synchronize with CUCM");
		Assert.EndsWith("/synchronizeccm.aspx", b.Url);
		b.LogOff();
	}

	[Fact]
	public void System_UpdateReplacesTheSystemDevices()
	{
		var b = Browser.LoggedIn(m_Site);
		// Switches to the second template and uses '#' instead of '*' as the park prefix.
		Assert.Contains("Update complete.", Content(SaveRanges(b, "2301", "2305", "2401", "2402", "#2501", "#2503", "7d1c0e52-0002")));
		b.Get("ctgatewaydevicemgt.aspx");
		Assert.Equal(new[] { "2301", "2305", "2401", "2402", "#2501", "#2503" }, RangeBoxes(b));
		Assert.Contains("<option selected=\"selected\" value=\"7d1c0e52-0002\">CTI-Route-Template</option>", b.Html);
		// The sync page lists every DN in each new range; for example, 2301 to 2305 gives five
		// gateway devices.
		string t = Content(b.Get("synchronizeccm.aspx"));
		Assert.Contains("CT gateway devices Device DN Device Type 2301 2302 2303 2304 2305 Service", t);
		Assert.Contains("Service devices Device DN Device Type 2401 2402 Park", t);
		Assert.Contains("Park devices Device DN Device Type #2501 #2502 #2503 Operator", t);
		b.LogOff();
		// the save also removed the queue locations and the operator devices
		m_Site.Restart();
	}
}

/// <summary>
/// Orders test cases by method name with ordinal comparison, so "Report_" comes first and "Sync_"
/// comes before "System_" because 'n' sorts before 's'. DevicePagesTests names it in its
/// TestCaseOrderer attribute together with the test assembly.
/// </summary>
public class ByNameOrderer : ITestCaseOrderer
{
	public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
	{
		return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
	}
}
