/*
 * Drives the web admin through a Browser logged in as administrator: it posts the ccmconnectivity
 * form, then reads back field values and page text to check the show, test and save rules. Saving
 * a CUCM of another version sends the browser to cucmupgrade.aspx, where the upgrade is run. The
 * store is shared by every test in the "site" collection, so each test that switches the CUCM
 * calls Restore in a finally block. Restore saves the seed's CUCM again and brings the upgrade
 * back to version 6.
 */
using System.Text.RegularExpressions;
using Xunit;

// ccmconnectivity (the CUCM AXL connection: show, test, save) and cucmupgrade (the upgrade that a new CUCM
// version needs). The store describes three CUCMs: cucm.example.test (version 6, the seed's), cucm5.example.test
// (5) and cucm4.example.test (4, whose first three AXL reads of an upgrade answer "busy").
[Collection("site")]
public class CUCMConnectivityTests
{
	/// <summary>
	/// Prefix of the content placeholder's controls; P + id is the posted name of a form field.
	/// </summary>
	const string P = "ctl00$ContentPlaceHolder1$";
	/// <summary>
	/// The page shows a stored password as this text. Posting it back stands for the password
	/// already stored or tested, as the Test and Update posts below rely on.
	/// </summary>
	const string Mask = "***************";
	readonly SiteFixture m_Site;

	public CUCMConnectivityTests(SiteFixture site)
	{
		m_Site = site;
	}

	/// <summary>
	/// Asserts where the login landed: about.aspx normally, cucmupgrade.aspx while an upgrade is
	/// left incomplete.
	/// </summary>
	Browser LoggedIn(string page)
	{
		var b = new Browser(m_Site).Login("administrator", "calranex");
		Assert.EndsWith("/" + page, b.Url);
		return b;
	}

	/// <summary>
	/// Reloads ccmconnectivity.aspx first, so the post goes to that form whatever page b was on.
	/// </summary>
	static Browser Send(Browser b, string button, string host, string port, string user, string password)
	{
		b.Get("ccmconnectivity.aspx");
		return b.Post(P + "txtMachineName", host, P + "txtPort", port, P + "txtUserName", user, P + "txtPassword", password, P + button, "x");
	}

	/// <summary>
	/// Relies on the value attribute coming before name in the rendered input. When nothing matches
	/// it yields an empty string, because a failed match's group value is empty.
	/// </summary>
	static string Field(Browser b, string id)
	{
		return Regex.Match(b.Html, "value=\"([^\"]*)\" name=\"" + Regex.Escape(P + id) + "\"").Groups[1].Value;
	}

	// Saves the seed's CUCM again and runs the upgrade back to version 6.
	static void Restore(Browser b)
	{
		Send(b, "btnUpdate", "cucm.example.test", "8443", "axladmin", "axlsecret");
		// Only a change of version leads to the upgrade page. When the saved CUCM is already
		// version 6, no upgrade runs.
		if (b.Url.EndsWith("/cucmupgrade.aspx"))
			Assert.Contains("Auto Upgrade Completed", b.Post(P + "btnUpgrade", "x").Text);
		Assert.Equal("cucm.example.test", Field(b.Get("ccmconnectivity.aspx"), "txtMachineName"));
	}

	[Fact]
	public void StoredHostPortAndUserShowWithThePasswordMasked()
	{
		var b = LoggedIn("about.aspx").Get("ccmconnectivity.aspx");
		Assert.Equal("cucm.example.test", Field(b, "txtMachineName"));
		Assert.Equal("8443", Field(b, "txtPort"));
		Assert.Equal("axladmin", Field(b, "txtUserName"));
		// The password box renders "Value" with a capital letter, which Field's pattern would not
		// match, so it is checked as raw HTML.
		Assert.Contains("Value=\"" + Mask + "\"", b.Html);
		Assert.DoesNotContain("axlsecret", b.Html);
		b.LogOff();
	}

	[Fact]
	public void TestSucceedsWithTheStoredValuesAndShowsTheAXLErrorForAWrongPassword()
	{
		var b = LoggedIn("about.aspx");
		Assert.Contains("CUCM connection test succeeded", Send(b, "btnTest", "cucm.example.test", "8443", "axladmin", Mask).Text);
		Send(b, "btnTest", "cucm.example.test", "8443", "axladmin", "wrong");
		Assert.Contains("CUCM connection test failed", b.Text);
		Assert.Contains("AXL connection to cucm.example.test:8443 refused", b.Text);
		// A host name in other letter case still connects.
		Assert.Contains("CUCM connection test succeeded", Send(b, "btnTest", "CUCM.example.test", "8443", "axladmin", "axlsecret").Text);
		b.LogOff();
	}

	[Fact]
	public void EmptyHostAndPortWithLettersAreRefusedAndNothingIsSaved()
	{
		var b = LoggedIn("about.aspx");
		Assert.Contains("No CUCM name specified", Send(b, "btnUpdate", "", "8443", "axladmin", "axlsecret").Text);
		// Neither refused save may change the stored connection, which the reads below confirm.
		Assert.Contains("Please enter a correct value for CUCM port", Send(b, "btnUpdate", "cucm5.example.test", "84a3", "axladmin5", "axlsecret5").Text);
		Assert.DoesNotContain("Update complete", b.Text);
		b.Get("ccmconnectivity.aspx");
		Assert.Equal("cucm.example.test", Field(b, "txtMachineName"));
		Assert.Equal("8443", Field(b, "txtPort"));
		b.LogOff();
	}

	[Fact]
	public void SaveOfTheSameVersionPersistsWithoutAnUpgradeAndAFailedTestSavesNothing()
	{
		var b = LoggedIn("about.aspx");
		// Update tests the connection first; a failed test keeps the browser on the page and saves
		// nothing.
		Send(b, "btnUpdate", "cucm5.example.test", "8443", "axladmin5", "wrong");
		Assert.EndsWith("/ccmconnectivity.aspx", b.Url);
		Assert.Contains("CUCM connection test failed", b.Text);
		Assert.Equal("cucm.example.test", Field(b.Get("ccmconnectivity.aspx"), "txtMachineName"));
		// The same version as the stored one saves in place, with no redirect to the upgrade page.
		Send(b, "btnUpdate", "cucm.example.test", "8443", "axladmin", Mask);
		Assert.EndsWith("/ccmconnectivity.aspx", b.Url);
		Assert.Contains("Update complete", b.Text);
		b.LogOff();
	}

	[Fact]
	public void SaveOfAnotherVersionPersistsGoesToTheUpgradeWhichRunsAllStepsAndIsThenOver()
	{
		var b = LoggedIn("about.aspx");
		// The finally block restores the seed even when an assertion fails, so later tests in the
		// collection see version 6.
		try
		{
			// tested with its password, which then comes back masked: Update saves the tested password
			Assert.Contains("CUCM connection test succeeded", Send(b, "btnTest", "cucm5.example.test", "8443", "axladmin5", "axlsecret5").Text);
			b.Post(P + "txtPassword", Mask, P + "btnUpdate", "x");
			Assert.EndsWith("/cucmupgrade.aspx", b.Url);
			string page = b.Text;
			// The five step labels, all Pending before the upgrade runs. Whitespace is collapsed
			// because a label may be split across lines in the HTML.
			foreach (string step in new[] { "Update CUCM Version in Database Pending", "Update CUCM Source Type Pending", "Update CUCM Source Properties Pending", "Update CUCM Source Rules Pending", "Update CUCM Field Mappings Pending" })
				Assert.Contains(step, Regex.Replace(page, @"\s+", " "));
			Assert.Contains("Active", page);
			Assert.Contains("Contact synchronization enabled", page);
			// The plug-in link follows the new host.
			Assert.Contains("href=\"https://cucm5.example.test/plugins/CiscoTSP.exe\"", b.Html);

			string done = Regex.Replace(b.Post(P + "btnUpgrade", "x").Text, @"\s+", " ");
			Assert.Contains("Auto Upgrade Completed", done);
			Assert.Contains("Update CUCM Field Mappings Complete", done);
			Assert.Contains("Restart LDAP Plug-in Service Complete", done);
			Assert.DoesNotContain("Pending", done);
			Assert.Contains("Update CalranexTSP", done);
			// Once the upgrade is over, the upgrade page has nothing pending and redirects to
			// about.aspx.
			Assert.EndsWith("/about.aspx", b.Get("cucmupgrade.aspx").Url);

			b = b.Get("ccmconnectivity.aspx");
			Assert.Equal("cucm5.example.test", Field(b, "txtMachineName"));
			Assert.Equal("axladmin5", Field(b, "txtUserName"));
			// a device sync uses the connection in use
			DevicePagesTests.StartSync(b);
			Assert.Contains("axladmin5 Validated 0", DevicePagesTests.CompletedReport(b));
			DevicePagesTests.WaitContactSync(b);
			b.LogOff();
			b = LoggedIn("about.aspx");
			// A fresh session tests with the masked password, which only succeeds if Update stored
			// the tested password.
			Assert.Contains("CUCM connection test succeeded", Send(b, "btnTest", "cucm5.example.test", "8443", "axladmin5", Mask).Text);
		}
		finally
		{
			Restore(b);
			b.LogOff();
		}
	}

	[Fact]
	public void AnUpgradeLeftIncompleteResumesWhenTheUpgradePageOpensAgain()
	{
		var b = LoggedIn("about.aspx");
		try
		{
			// The busy answers of cucm4 make the properties step fail. The steps before it end
			// Complete and the steps after it stay Pending.
			Send(b, "btnUpdate", "cucm4.example.test", "443", "axladmin4", "axlsecret4");
			Assert.EndsWith("/cucmupgrade.aspx", b.Url);
			Assert.Contains("href=\"https://cucm4.example.test/ccmpluginsserver/CiscoTSP.exe\"", b.Html);
			string failed = Regex.Replace(b.Post(P + "btnUpgrade", "x").Text, @"\s+", " ");
			Assert.Contains("Auto Upgrade Failed", failed);
			Assert.Contains("AXL server cucm4.example.test busy", failed);
			Assert.Contains("Update CUCM Source Type Complete", failed);
			Assert.Contains("Update CUCM Source Properties Incomplete", failed);
			Assert.Contains("Update CUCM Field Mappings Pending", failed);
			b.LogOff();

			// The saved progress lies between none and all steps, so the login lands on the
			// upgrade page, and opening it resumes the run through the properties step.
			b = LoggedIn("cucmupgrade.aspx");
			string resumed = Regex.Replace(b.Text, @"\s+", " ");
			Assert.Contains("Auto Upgrade Completed", resumed);
			Assert.Contains("Update CUCM Source Properties Complete", resumed);
			b.LogOff();
			// Restore needs a logged-in session, and b was logged off above.
			b = LoggedIn("about.aspx");
		}
		finally
		{
			Restore(b);
			b.LogOff();
		}
	}

	[Fact]
	public void UpgradePageWithoutAPendingUpgradeGoesToAbout()
	{
		// With the seed's version stored and no upgrade in progress, the upgrade page redirects to
		// about.aspx.
		var b = LoggedIn("about.aspx");
		Assert.EndsWith("/about.aspx", b.Get("cucmupgrade.aspx").Url);
		b.LogOff();
	}
}
