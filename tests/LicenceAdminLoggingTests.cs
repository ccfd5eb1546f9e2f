/*
 * Tests the licence, administrator password and server logging pages, posting forms the way a
 * browser would. PageForm scrapes the current page's text boxes, checked boxes, radio buttons and
 * selected options into a field list and lays the test's overrides over it. The list goes to
 * Browser.Post, so a test names only the fields it changes. PageForm also logs in, checks where
 * the login lands, and logs off through the form. Tests that change stored settings put them back
 * afterwards: the logging seed is saved again and the administrator password is reset to the
 * default.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// The pages' form as a browser posts it: text boxes (value in any attribute order), checked boxes and radio
// buttons, selected options; disabled controls are not posted. Overrides follow; a null value leaves a field out.
static class PageForm
{
	public const string P = "ctl00$ContentPlaceHolder1$";

	/// <summary>
	/// Returns alternating names and values, the shape Browser.Post takes. Only text, password,
	/// checkbox and radio inputs are gathered, so hidden and file inputs are left out. A later tag
	/// with the same name overwrites an earlier one, and unchecked boxes are skipped, so a radio
	/// group yields only its checked member's value.
	/// </summary>
	public static string[] Fields(Browser b, params string[] overrides)
	{
		var form = new Dictionary<string, string>();
		foreach (Match m in Regex.Matches(b.Html, "<input [^>]*>"))
		{
			string tag = m.Value, type = Attr(tag, "type"), name = Attr(tag, "name");
			// An unnamed input cannot be posted, and a disabled control is skipped just as a
			// browser skips it.
			if (name == null || tag.Contains("disabled=\"disabled\""))
				continue;
			// A text box without a value attribute posts an empty string, and a checked box
			// without one posts "on", the browser default.
			if (type == "text" || type == "password")
				form[name] = Attr(tag, "value") ?? "";
			else if ((type == "checkbox" || type == "radio") && tag.Contains("checked=\"checked\""))
				form[name] = Attr(tag, "value") ?? "on";
		}
		foreach (Match m in Regex.Matches(b.Html, "<select name=\"([^\"]+)\".*?</select>", RegexOptions.Singleline))
		{
			// Only an option marked selected counts, so a select with none is left out of the
			// form. The value is HTML-decoded, as Attr does for inputs.
			Match sel = Regex.Match(m.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
			if (sel.Success)
				form[m.Groups[1].Value] = WebUtility.HtmlDecode(sel.Groups[1].Value);
		}
		// Overrides come in name and value pairs and replace scraped values. An odd count would
		// index past the end of the array and throw.
		for (int i = 0; i < overrides.Length; i += 2)
			form[overrides[i]] = overrides[i + 1];
		var fields = new List<string>();
		foreach (var f in form)
			if (f.Value != null)
				fields.AddRange(new[] { f.Key, f.Value });
		return fields.ToArray();
	}

	public static string Attr(string tag, string name)
	{
		// Needs a space before the attribute and double quotes around its value. Returns the
		// decoded value, or null when the attribute is absent, so callers can tell a missing value
		// from an empty one.
		Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
		return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
	}

	// The input tag of a control of the content place holder.
	public static string Input(Browser b, string id)
	{
		// Matches by posted name, escaped because it holds '$'. Returns an empty string when there
		// is no such input.
		return Regex.Match(b.Html, "<input [^>]*name=\"" + Regex.Escape(P + id) + "\"[^>]*>").Value;
	}

	public static Browser LoggedIn(SiteFixture site, string page, string password = "calranex")
	{
		// Asserts that the login lands on about.aspx and that the page then loads without a
		// redirect, so a wrong password fails here rather than later.
		var b = new Browser(site).Login("administrator", password);
		Assert.EndsWith("/about.aspx", b.Url);
		b.Get(page);
		Assert.EndsWith("/" + page, b.Url);
		return b;
	}

	public static void LogOff(Browser b)
	{
		// Posts the whole current form with the log-off button added, as a click on it in a
		// browser would.
		b.Post(Fields(b, "ctl00$btnLogoff", "Log Off"));
		Assert.EndsWith("/login.aspx", b.Url);
	}
}

// licensemgt: the licence list, the registration code, and registrations, which the licence stand-in refuses.
[Collection("site")]
public class LicenseMgtTests
{
	const string P = PageForm.P;
	const string ServerRefusal = "Invalid serial number or registration code";
	const string BadLines = "The license file specified contains invalid license entries";
	readonly SiteFixture m_Site;

	public LicenseMgtTests(SiteFixture site)
	{
		m_Site = site;
	}

	static string[] Key(string s1, string s2, string s3, params string[] keys)
	{
		// Builds the serial-number registration post: three serial parts, Submit, then the five
		// registration keys.
		var f = new List<string> { P + "txtSerialNumber1", s1, P + "txtSerialNumber2", s2, P + "txtSerialNumber3", s3, P + "btnUpdate", "Submit" };
		// keys must hold at least five entries; fewer throws.
		for (int i = 0; i < 5; i++)
			f.AddRange(new[] { P + "txtRegistrationKey" + (i + 1), keys[i] });
		return f.ToArray();
	}

	Browser PostLicenceFile(Browser b, string fileName, string content)
	{
		// First an auto-postback selecting the file radio button, which enables the upload box.
		// The upload post that follows carries only the file, the radio choice and Submit.
		b.Post(PageForm.Fields(b, P + "RegistrationType", "RadioButton2", "__EVENTTARGET", P + "RadioButton2"));
		return b.PostFile(P + "FileUpload1", fileName, content, P + "RegistrationType", "RadioButton2", P + "btnUpdate", "Submit");
	}

	[Fact]
	public void ListAndRegistrationCodeShowAndRefreshReloadsThem()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		Assert.Contains("License Management", b.Text);
		Assert.Contains("No license added", b.Text);
		Assert.Equal("7Q4K-2M9X-HC3B-61PD", PageForm.Attr(PageForm.Input(b, "txtRegistrationCode"), "value"));
		// Refresh is posted with the registration code box emptied, so seeing the code again shows
		// the page reloaded it rather than echoing the post.
		b.Post(PageForm.Fields(b, P + "txtRegistrationCode", "", P + "btnRefresh", "Refresh"));
		Assert.Contains("No license added", b.Text);
		Assert.Equal("7Q4K-2M9X-HC3B-61PD", PageForm.Attr(PageForm.Input(b, "txtRegistrationCode"), "value"));
		PageForm.LogOff(b);
	}

	[Fact]
	public void RegisterWithSerialNumberAndKeyShowsTheServersRefusal()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		// Serial parts and keys that pass the page's checks, so the text shown is the server's
		// refusal.
		b.Post(PageForm.Fields(b, Key("abc12", "34567", "890", "k1", "k2", "k3", "k4", "k5")));
		Assert.Contains(ServerRefusal, b.Text);
		Assert.Contains("No license added", b.Text);
		PageForm.LogOff(b);
	}

	[Fact]
	public void MissingSerialNumberOrKeyIsRefusedByThePage()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		// An empty first serial part and an empty third key trip both page validators, and the
		// server is never asked.
		b.Post(PageForm.Fields(b, Key("", "34567", "890", "k1", "k2", "", "k4", "k5")));
		Assert.Contains("Please enter a valid serial number", b.Text);
		Assert.Contains("Please enter a valid registration key", b.Text);
		Assert.DoesNotContain(ServerRefusal, b.Text);
		b.Post(PageForm.Fields(b, Key("abc12", "34567", "890", "k1", "k2", "k3", "k4", "")));
		Assert.DoesNotContain("Please enter a valid serial number", b.Text);
		Assert.Contains("Please enter a valid registration key", b.Text);
		PageForm.LogOff(b);
	}

	[Fact]
	public void RadioButtonsEnableTheMatchingBoxes()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		Assert.DoesNotContain("disabled", PageForm.Input(b, "txtSerialNumber1"));
		Assert.DoesNotContain("disabled", PageForm.Input(b, "txtRegistrationKey5"));
		Assert.Contains("disabled", PageForm.Input(b, "FileUpload1"));
		b.Post(PageForm.Fields(b, P + "RegistrationType", "RadioButton2", "__EVENTTARGET", P + "RadioButton2"));
		Assert.Contains("disabled", PageForm.Input(b, "txtSerialNumber1"));
		Assert.Contains("disabled", PageForm.Input(b, "txtRegistrationKey5"));
		Assert.DoesNotContain("disabled", PageForm.Input(b, "FileUpload1"));
		// Finds the radio tag by its id ending, because PageForm.Input matches by name and the
		// radio's name is its group's.
		Assert.Contains("checked", Regex.Match(b.Html, "<input [^>]*RadioButton2\" [^>]*>").Value);
		b.Post(PageForm.Fields(b, P + "RegistrationType", "RadioButton1", "__EVENTTARGET", P + "RadioButton1"));
		Assert.DoesNotContain("disabled", PageForm.Input(b, "txtSerialNumber3"));
		Assert.Contains("disabled", PageForm.Input(b, "FileUpload1"));
		PageForm.LogOff(b);
	}

	[Fact]
	public void WellFormedLicenceFileReachesTheServerAndIsRefusedThere()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		// Two lines of the accepted shape: the prefix, ten characters, '-' at index 14, then 18
		// more, 33 characters in all. The lower-case reg: on the second line passing shows the
		// prefix is matched without regard to case.
		PostLicenceFile(b, "good.rgf", "Reg:ABCDE12345-0123456789ABCDEFGH\r\nreg:FGHIJ67890-ZYXWVUTSRQ98765432\r\n");
		Assert.Contains(ServerRefusal, b.Text);
		Assert.DoesNotContain(BadLines, b.Text);
		PageForm.LogOff(b);
	}

	[Fact]
	public void LicenceFileBreakingTheLineRulesIsRefusedByThePage()
	{
		var b = PageForm.LoggedIn(m_Site, "licensemgt.aspx");
		string[] bad =
		{
			"Reg:ABCDE12345-0123456789ABCDEFG",        // 32 characters
			"Reg:ABCDE12345-0123456789ABCDEFGHI",      // 34 characters
			"Key:ABCDE12345-0123456789ABCDEFGH",       // no "Reg:" prefix
			"Reg:ABCDE123450-123456789ABCDEFGH",       // '-' not at index 14
			"Reg",                                     // shorter than the prefix
			"Reg:ABCDE12345-0123456789ABCDEFGH\r\nReg:ABCDE12345_0123456789ABCDEFGH",   // a bad second line
		};
		foreach (string content in bad)
		{
			PostLicenceFile(b, "bad.rgf", content);
			Assert.Contains(BadLines, b.Text);
			Assert.DoesNotContain(ServerRefusal, b.Text);
		}
		// A correct line in a .txt file gets a different refusal, so the file name's extension is
		// checked as well.
		PostLicenceFile(b, "good.txt", "Reg:ABCDE12345-0123456789ABCDEFGH");
		Assert.Contains("The license file specified is either corrupt, not accessible or is not of the correct format", b.Text);
		Assert.DoesNotContain(ServerRefusal, b.Text);
		PageForm.LogOff(b);
	}
}

// adminmgt: the administrator's password, changed or reset to the product default (CALRANEX).
[Collection("site")]
public class AdminMgtTests
{
	const string P = PageForm.P;
	readonly SiteFixture m_Site;

	public AdminMgtTests(SiteFixture site)
	{
		m_Site = site;
	}

	static string[] Change(string oldPassword, string newPassword, string confirm)
	{
		// Posts the old, new and confirmation passwords with Submit; txtNnewPassword is the page's
		// field name as it stands.
		return new[] { P + "txtOldPassword", oldPassword, P + "txtNnewPassword", newPassword, P + "txtConfirmNewPassword", confirm, P + "btnUpdate", "Submit" };
	}

	string LoginLandsOn(string password)
	{
		// Logs off only when the login reached about.aspx. A refused login stays on the login
		// page, and its URL is returned as it is.
		var b = new Browser(m_Site).Login("administrator", password);
		string url = b.Url;
		if (url.EndsWith("/about.aspx"))
			PageForm.LogOff(b);
		return url;
	}

	// Back to the default password, whatever the current one is.
	void Reset(string current)
	{
		var b = PageForm.LoggedIn(m_Site, "adminmgt.aspx", current);
		// Reset needs only the current password in the old password box; the new password boxes
		// are not posted.
		b.Post(P + "txtOldPassword", current, P + "btnReset", "Reset Password");
		Assert.Contains("Update complete", b.Text);
		PageForm.LogOff(b);
	}

	[Fact]
	public void ChangedPasswordLogsInAndTheOldOneNoLonger()
	{
		var b = PageForm.LoggedIn(m_Site, "adminmgt.aspx");
		b.Post(Change("calranex", "secret7", "secret7"));
		Assert.Contains("Update complete", b.Text);
		PageForm.LogOff(b);
		try
		{
			// The old password must now fail and the new one succeed; the finally block resets to
			// the default either way.
			Assert.EndsWith("/login.aspx", LoginLandsOn("calranex"));
			Assert.EndsWith("/about.aspx", LoginLandsOn("secret7"));
		}
		finally
		{
			Reset("secret7");
		}
	}

	[Fact]
	public void WrongOldPasswordOrDifferingConfirmationIsRefusedAndChangesNothing()
	{
		var b = PageForm.LoggedIn(m_Site, "adminmgt.aspx");
		// A wrong old password and an empty one below both give the same message.
		b.Post(Change("wrong", "secret7", "secret7"));
		Assert.Contains("The old password is incorrect", b.Text);
		Assert.DoesNotContain("Update complete", b.Text);
		b.Post(Change("", "secret7", "secret7"));
		Assert.Contains("The old password is incorrect", b.Text);
		b.Post(Change("calranex", "secret7", "secret8"));
		Assert.Contains("The passwords you typed do not match", b.Text);
		Assert.DoesNotContain("Update complete", b.Text);
		PageForm.LogOff(b);
		// Checking both passwords shows that none of the refused posts changed anything.
		Assert.EndsWith("/login.aspx", LoginLandsOn("secret7"));
		Assert.EndsWith("/about.aspx", LoginLandsOn("calranex"));
	}

	[Fact]
	public void ResetSetsTheProductDefaultPassword()
	{
		var b = PageForm.LoggedIn(m_Site, "adminmgt.aspx");
		b.Post(Change("calranex", "secret9", "secret9"));
		Assert.Contains("Update complete", b.Text);
		PageForm.LogOff(b);
		// Resets from the changed password; afterwards only the default password logs in.
		Reset("secret9");
		Assert.EndsWith("/login.aspx", LoginLandsOn("secret9"));
		Assert.EndsWith("/about.aspx", LoginLandsOn("calranex"));
	}
}

// serverloggingmgt: the attendant server's and the LDAP plug-in's logging settings.
[Collection("site")]
public class ServerLoggingMgtTests
{
	const string P = PageForm.P;
	static readonly string[] Levels = { "Detailed (Default)", "Advanced", "Minimum", "Full" };
	// The seed (stubs/BRADATOR/store.xml), as the tests leave it.
	static readonly string[] Seed =
	{
		P + "chkMainProcess", "on", P + "chkCommunicationProcess", "on", P + "chkCTIProcess", "on", P + "chkDBProcess", null, P + "chkRouterProcess", null,
		P + "txtLogginPath", @"C:\BRADATOR\Log\ArcServer.log", P + "txtLinesPerFile", "10000", P + "txtNumberOfFiles", "10",
		P + "txtServiceLogging", @"C:\BRADATOR\Log\ArcService.log", P + "txtLoggingPathandFileNameLDAP", @"C:\BRADATOR\Log\LDAPPlugin.log",
		P + "txtLinesPerFileLDAP", "5000", P + "txtNumberofFilesLDAP", "5", P + "drplogginglevel", "Detailed (Default)", P + "btnUpdate", "Submit",
	};
	readonly SiteFixture m_Site;

	public ServerLoggingMgtTests(SiteFixture site)
	{
		m_Site = site;
	}

	static string Value(Browser b, string id)
	{
		return PageForm.Attr(PageForm.Input(b, id), "value");
	}

	static bool Checked(Browser b, string id)
	{
		// A box counts as ticked only when its tag carries checked="checked".
		return PageForm.Input(b, id).Contains("checked=\"checked\"");
	}

	static string Level(Browser b)
	{
		// Cuts out the logging level drop-down and returns its selected option's decoded value, or
		// an empty string when none is selected.
		string select = Regex.Match(b.Html, "<select name=\"[^\"]*drplogginglevel\".*?</select>", RegexOptions.Singleline).Value;
		Assert.Equal(4, Regex.Matches(select, "<option").Count);    // no "Custom"
		return WebUtility.HtmlDecode(Regex.Match(select, "<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value);
	}

	static void Save(Browser b, params string[] fields)
	{
		// Posts the current form with the given overrides and expects the save confirmation.
		// Fields not listed keep what the page shows.
		b.Post(PageForm.Fields(b, fields));
		Assert.Contains("Update complete", b.Text);
	}

	[Fact]
	public void SettingsOfTheServerAndTheLDAPPluginShow()
	{
		var b = PageForm.LoggedIn(m_Site, "serverloggingmgt.aspx");
		Assert.True(Checked(b, "chkMainProcess") && Checked(b, "chkCommunicationProcess") && Checked(b, "chkCTIProcess"));
		Assert.False(Checked(b, "chkDBProcess") || Checked(b, "chkRouterProcess"));
		Assert.Equal(@"C:\BRADATOR\Log\ArcServer.log", Value(b, "txtLogginPath"));
		Assert.Equal("10000", Value(b, "txtLinesPerFile"));
		Assert.Equal("10", Value(b, "txtNumberOfFiles"));
		Assert.Equal(@"C:\BRADATOR\Log\ArcService.log", Value(b, "txtServiceLogging"));
		Assert.Equal(@"C:\BRADATOR\Log\LDAPPlugin.log", Value(b, "txtLoggingPathandFileNameLDAP"));
		Assert.Equal("5000", Value(b, "txtLinesPerFileLDAP"));
		Assert.Equal("5", Value(b, "txtNumberofFilesLDAP"));
		Assert.Equal("Detailed (Default)", Level(b));
		PageForm.LogOff(b);
	}

	[Fact]
	public void SavedValuesShowOnAFreshLoad()
	{
		var b = PageForm.LoggedIn(m_Site, "serverloggingmgt.aspx");
		try
		{
			// A null value unticks chkMainProcess, the two boxes the seed leaves unticked are
			// posted as "on", and every path and count changes. The level is not overridden and
			// must stay Detailed (Default).
			Save(b, P + "chkMainProcess", null, P + "chkDBProcess", "on", P + "chkRouterProcess", "on",
				P + "txtLogginPath", "/var/log/arc.log", P + "txtLinesPerFile", "2500", P + "txtNumberOfFiles", "7",
				P + "txtServiceLogging", "/var/log/arcsvc.log", P + "txtLoggingPathandFileNameLDAP", "/var/log/ldap.log",
				P + "txtLinesPerFileLDAP", "3000", P + "txtNumberofFilesLDAP", "9", P + "btnUpdate", "Submit");
			b.Get("serverloggingmgt.aspx");
			Assert.False(Checked(b, "chkMainProcess"));
			Assert.True(Checked(b, "chkCommunicationProcess") && Checked(b, "chkCTIProcess") && Checked(b, "chkDBProcess") && Checked(b, "chkRouterProcess"));
			Assert.Equal("/var/log/arc.log", Value(b, "txtLogginPath"));
			Assert.Equal("2500", Value(b, "txtLinesPerFile"));
			Assert.Equal("7", Value(b, "txtNumberOfFiles"));
			Assert.Equal("/var/log/arcsvc.log", Value(b, "txtServiceLogging"));
			Assert.Equal("/var/log/ldap.log", Value(b, "txtLoggingPathandFileNameLDAP"));
			Assert.Equal("3000", Value(b, "txtLinesPerFileLDAP"));
			Assert.Equal("9", Value(b, "txtNumberofFilesLDAP"));
			Assert.Equal("Detailed (Default)", Level(b));
		}
		finally
		{
			// Seed lists every field, so saving it puts all settings back whatever the test left.
			Save(b, Seed);
		}
		PageForm.LogOff(b);
	}

	[Fact]
	public void EachLoggingLevelShowsAgainAfterSaving()
	{
		var b = PageForm.LoggedIn(m_Site, "serverloggingmgt.aspx");
		// Cycles through every level and ends on the seed's Detailed (Default), so no restore is
		// needed.
		foreach (string level in new[] { "Full", "Minimum", "Advanced", "Detailed (Default)" })
		{
			Save(b, P + "drplogginglevel", level, P + "btnUpdate", "Submit");
			b.Get("serverloggingmgt.aspx");
			Assert.Equal(level, Level(b));
		}
		PageForm.LogOff(b);
	}

	[Fact]
	public void LinesPerFileOutOfRangeIsCheckedInTheBrowserAndFlaggedByThePage()
	{
		// A desktop browser's user agent, so the page renders its client-side validator script.
		var b = new Browser(m_Site) { UserAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0" };
		b.Login("administrator", "calranex").Get("serverloggingmgt.aspx");
		// The browser runs the range validators before it posts: Submit validates, and lines per file must be 1 to 10000000.
		Assert.Contains("WebForm_DoPostback", PageForm.Input(b, "btnUpdate"));
		foreach (string v in new[] { "valLinesPerFile", "valRangeLinesPerFileLDAP" })
		{
			string id = "ctl00_ContentPlaceHolder1_" + v;
			// The LDAP suffix on the validator id picks txtLinesPerFileLDAP as the box it checks;
			// without the suffix it is txtLinesPerFile.
			Assert.Contains(id + ".controltovalidate = \"ctl00_ContentPlaceHolder1_txtLinesPerFile" + (v.EndsWith("LDAP") ? "LDAP" : "") + "\"", b.Html);
			Assert.Contains(id + ".evaluationfunction = \"RangeValidatorEvaluateIsValid\"", b.Html);
			Assert.Contains(id + ".minimumvalue = \"1\"", b.Html);
			Assert.Contains(id + ".maximumvalue = \"10000000\"", b.Html);
			Assert.Contains(id + ".type = \"Integer\"", b.Html);
		}
		// On a fresh load the validator's message span is hidden.
		Assert.Contains("display:none", Regex.Match(b.Html, "<span id=\"ctl00_ContentPlaceHolder1_valLinesPerFile\"[^>]*>").Value);
		// Posted without the browser's check, the page's validator flags the value too.
		try
		{
			// 0 is one below the minimum, posted without the client script so the server-side
			// validator decides.
			b.Post(PageForm.Fields(b, P + "txtLinesPerFile", "0", P + "btnUpdate", "Submit"));
			Assert.DoesNotContain("display:none", Regex.Match(b.Html, "<span id=\"ctl00_ContentPlaceHolder1_valLinesPerFile\"[^>]*>").Value);
			Assert.Contains("Please enter a value between 1 to 10000000 for Attendant Server lines per file field", b.Text);
		}
		finally
		{
			// Reloads first, so Fields scrapes a freshly loaded form before the seed is saved.
			Save(b.Get("serverloggingmgt.aspx"), Seed);
		}
		PageForm.LogOff(b);
	}
}
