/*
 * Drives the contact-sync settings page and the LDAP directory page through a logged-in Browser by
 * rebuilding the form a browser would post, overlaying chosen changes and reading the answer back.
 * Form parses the page HTML with regular expressions, Submit posts it, Get and Disabled inspect
 * the result, and ServerLog captures what the server wrote to its log while an action ran. The
 * "site" collection shares one fixture, so tests that change stored settings put the seed back in
 * finally blocks with RestoreSync or RecordCucm6. The LDAP tests first record version 4 with
 * RecordCucm4. Two tests call the mapping classes directly and compare their rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// ccmsynchroniztion (the CUCM source's contact synchronisation settings and its field mappings) and
// LDAPDirConnectivity (the CUCM 4 source's LDAP directory connection). The seed: source 1 (CCM, active), schedule
// daily every 1 from 12/1/2026 2:30:00 AM, on start-up, no LDAP integration, partition <None>; LDAP directory DCD
// ldap.example.test:8404 as "cn=Directory Manager, o=cisco.com"; Cisco version 6 recorded.
[Collection("site")]
public class DirectorySyncTests
{
	/// <summary>
	/// Prefix of every field name on these pages; ids passed to Get, Disabled and Submit are joined
	/// to it before lookup.
	/// </summary>
	const string P = "ctl00$ContentPlaceHolder1$";
	/// <summary>
	/// Text the LDAP page shows in the password box instead of the stored password, as the
	/// masked-password test asserts.
	/// </summary>
	const string Mask = "***************";
	/// <summary>
	/// Option value the partition drop-down must offer; the save test selects it and reads it back.
	/// </summary>
	const string InternalPT = "{6C7D2A51-1E10-4B8B-9C11-0A4D2B3C4D01}";
	readonly SiteFixture m_Site;

	public DirectorySyncTests(SiteFixture site)
	{
		m_Site = site;
	}

	/// <summary>
	/// Returns the HTML-decoded value of the first double-quoted attribute with this name, or null.
	/// The name must follow a space, which is why Form prepends one to a select's attribute text.
	/// </summary>
	static string Attr(string tag, string name)
	{
		Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
		return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
	}

	// What a browser posts of the page's form: enabled inputs (ticked check boxes as "on") and selected options.
	static Dictionary<string, string> Form(Browser b)
	{
		// Maps each field name to the value a browser would post for it.
		var form = new Dictionary<string, string>();
		foreach (Match m in Regex.Matches(b.Html, "<input [^>]*>"))
		{
			string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
			// Leaves out unnamed inputs, names starting with "__", disabled fields and buttons.
			// Tests add __EVENTTARGET or a clicked button through Submit's changes.
			if (name == null || name.StartsWith("__") || m.Value.Contains("disabled=") || type == "submit" || type == "image")
				continue;
			// An input without a value attribute posts "". An unticked check box posts nothing, so
			// a missing entry means unticked.
			if (type != "checkbox")
				form[name] = Attr(m.Value, "value") ?? "";
			else if (m.Value.Contains("checked="))
				form[name] = "on";
		}
		// Singleline lets the lazy body span lines up to the select's own closing tag.
		foreach (Match m in Regex.Matches(b.Html, "<select ([^>]*)>(.*?)</select>", RegexOptions.Singleline))
		{
			// Takes the option marked selected, written exactly as selected="selected" before
			// value. Otherwise it takes the first option, as a browser posts for a single-choice
			// list.
			Match sel = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
			if (!sel.Success)
				sel = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
			// Disabled selects and selects without options are not posted.
			if (!m.Groups[1].Value.Contains("disabled=") && sel.Success)
				form[Attr(" " + m.Groups[1].Value, "name")] = WebUtility.HtmlDecode(sel.Groups[1].Value);
		}
		return form;
	}

	// Posts the form as a browser would after the given changes (a null value unticks a check box).
	static Browser Submit(Browser b, params string[] changes)
	{
		// Changes are read in name/value pairs and applied in order, so a later pair for the same
		// name wins.
		var form = Form(b);
		for (int i = 0; i < changes.Length; i += 2)
		{
			// Removing the entry posts a check box as unticked, e.g. ("chkOnReconnect", null).
			if (changes[i + 1] == null)
				form.Remove(changes[i]);
			else
				form[changes[i]] = changes[i + 1];
		}
		// Flattens the dictionary into the alternating name, value array that Post takes.
		var fields = new List<string>();
		foreach (var f in form)
		{
			fields.Add(f.Key);
			fields.Add(f.Value);
		}
		return b.Post(fields.ToArray());
	}

	/// <summary>
	/// Gives null when the field is absent, disabled or an unticked check box. An assertion of Null
	/// therefore holds for a disabled field as well as an unticked one.
	/// </summary>
	static string Get(Browser b, string id)
	{
		string v;
		return Form(b).TryGetValue(P + id, out v) ? v : null;
	}

	static bool Disabled(Browser b, string id)
	{
		// Matches the disabled attribute on either side of the name. Regex.Escape is needed
		// because the prefix holds "$".
		return Regex.IsMatch(b.Html, "<(input|select) [^>]*name=\"" + Regex.Escape(P + id) + "\"[^>]*disabled=|<(input|select) [^>]*disabled=[^>]*name=\"" + Regex.Escape(P + id) + "\"");
	}

	static string Status(Browser b)
	{
		// Collapses whitespace runs to one space so phrases the HTML breaks across lines still
		// match.
		return Regex.Replace(b.Text, @"\s+", " ");
	}

	// What the stand-in server logged while the action ran.
	static string ServerLog(System.Action action)
	{
		string log = Path.Combine(SiteFixture.Root, ".run-tests", "bradator.log");
		// The log's length is taken before the action, so only text written during it is returned.
		// The file must already exist.
		long start = new FileInfo(log).Length;
		action();
		// Shared read/write access lets the file open while the server still holds it for writing.
		using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
		{
			s.Seek(start, SeekOrigin.Begin);
			return new StreamReader(s).ReadToEnd();
		}
	}

	static void AssertInOrder(string text, params string[] parts)
	{
		int at = 0;
		foreach (string part in parts)
		{
			// Each part is searched from the end of the previous match. At the partition check,
			// "<None>" is found first and "CUCM <None> partition" only after it.
			int i = text.IndexOf(part, at);
			Assert.True(i >= 0, "\"" + part + "\" after position " + at + " in:\n" + text);
			at = i + part.Length;
		}
	}

	// ccmsynchroniztion: puts the seed's settings back (contact sync enabled first, so that the fields post).
	static void RestoreSync(Browser b)
	{
		b.Get("ccmsynchroniztion.aspx");
		// With contact sync unticked its settings are disabled and Form would not post them, so
		// the box is first ticked by a postback.
		if (Get(b, "chkEenableContactSync") == null)
			Submit(b, "__EVENTTARGET", P + "chkEenableContactSync", P + "chkEenableContactSync", "on");
		// Seed values: daily every 1, start 2026/12/1 at 2:30:00, on start-up ticked, reconnect
		// and LDAP integration unticked, partition "None". btnUpdate posts as the clicked button.
		Submit(b, P + "chkEenableContactSync", "on", P + "chkOnStartUp", "on", P + "chkOnReconnect", null, P + "dlstType", "D", P + "txtEvery", "1",
			P + "txtFirstDate", "2026", P + "txtSecondDate", "12", P + "txtThirdDate", "1", P + "txtFirstTime", "2", P + "txtSecondTime", "30", P + "txtThirdTime", "00",
			P + "cucm_part_dropdown", "None", P + "chkEnableLDAPIntegration", null, P + "btnUpdate", "Submit");
		Assert.Contains("Update complete", b.Text);
		// A fresh load checks that the values were stored and not just echoed back from the post.
		Assert.Equal("on", Get(b.Get("ccmsynchroniztion.aspx"), "chkEenableContactSync"));
	}

	[Fact]
	public void SyncSettingsShowTheCcmSourcesScheduleAndPartitions()
	{
		// The URL check shows the page opened instead of redirecting.
		var b = Browser.LoggedIn(m_Site).Get("ccmsynchroniztion.aspx");
		Assert.EndsWith("/ccmsynchroniztion.aspx", b.Url);
		Assert.Equal("on", Get(b, "chkEenableContactSync"));
		Assert.Equal("on", Get(b, "chkOnStartUp"));
		Assert.Null(Get(b, "chkOnReconnect"));
		Assert.Null(Get(b, "chkEnableLDAPIntegration"));
		Assert.Equal("D", Get(b, "dlstType"));
		Assert.Equal("1", Get(b, "txtEvery"));
		// Date fields hold year, month and day; time fields hold hour, minute and second.
		Assert.Equal(new[] { "2026", "12", "1", "2", "30", "00" }, new[] { Get(b, "txtFirstDate"), Get(b, "txtSecondDate"), Get(b, "txtThirdDate"), Get(b, "txtFirstTime"), Get(b, "txtSecondTime"), Get(b, "txtThirdTime") });
		Assert.Equal("None", Get(b, "cucm_part_dropdown"));
		AssertInOrder(Status(b), "<None>", "CUCM <None> partition", "External_PT", "Internal_PT");
		Assert.Contains("value=\"" + InternalPT + "\"", b.Html);
		b.LogOff();
	}

	[Fact]
	public void ScheduleTypeEnablesOrDisablesItsFieldsAndTheirValidators()
	{
		var b = Browser.LoggedIn(m_Site).Get("ccmsynchroniztion.aspx");
		// A desktop browser's user agent makes the page emit the client-side validator markup that
		// the assertions inspect.
		b.UserAgent = "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36";
		Submit(b, "__EVENTTARGET", P + "dlstType", P + "dlstType", "N");
		foreach (string id in new[] { "txtEvery", "txtFirstDate", "txtSecondDate", "txtThirdDate", "txtFirstTime", "txtSecondTime", "txtThirdTime" })
			Assert.True(Disabled(b, id), id);
		// Accepts the hour validator disabled either in script form or as an attribute.
		Assert.Matches("valRangeTimeHours[^;]*enabled = \"False\"|valRangeTimeHours\"[^>]*enabled=\"False\"", b.Html);
		Submit(b, "__EVENTTARGET", P + "dlstType", P + "dlstType", "W");
		foreach (string id in new[] { "txtEvery", "txtFirstDate", "txtSecondDate", "txtThirdDate", "txtFirstTime", "txtSecondTime", "txtThirdTime" })
			Assert.False(Disabled(b, id), id);
		Assert.DoesNotMatch("valRangeTimeHours[^;]*enabled = \"False\"|valRangeTimeHours\"[^>]*enabled=\"False\"", b.Html);
		Assert.Contains("Week(s)", b.Text);
		b.LogOff();
	}

	[Fact]
	public void SaveIsShownOnAFreshLoadRewritesTheMappingsAndLeavesTheSourceActiveOrNotAsTicked()
	{
		var b = Browser.LoggedIn(m_Site).Get("ccmsynchroniztion.aspx");
		try
		{
			// Every setting is changed from the seed, and the server log is captured during the
			// save.
			string log = ServerLog(() => Submit(b, P + "chkOnStartUp", null, P + "chkOnReconnect", "on", P + "dlstType", "W", P + "txtEvery", "2",
				P + "txtFirstDate", "2027", P + "txtSecondDate", "3", P + "txtThirdDate", "15", P + "txtFirstTime", "14", P + "txtSecondTime", "05", P + "txtThirdTime", "09",
				P + "cucm_part_dropdown", InternalPT, P + "chkEnableLDAPIntegration", "on", P + "btnUpdate", "Submit"));
			Assert.Contains("Update complete", b.Text);
			// CUCM 6 recorded: the CUCM 5+ table, with the four LDAP-integration mappings.
			AssertInOrder(log, "ExtSourceMapping delete:", "ExtSourceMapping create: 10 mappings");

			// Reloading shows each changed value was stored.
			b.Get("ccmsynchroniztion.aspx");
			Assert.Equal("on", Get(b, "chkEenableContactSync"));
			Assert.Null(Get(b, "chkOnStartUp"));
			Assert.Equal("on", Get(b, "chkOnReconnect"));
			Assert.Equal("on", Get(b, "chkEnableLDAPIntegration"));
			Assert.Equal("W", Get(b, "dlstType"));
			Assert.Equal(new[] { "2", "2027", "3", "15", "14", "05", "09" }, new[] { Get(b, "txtEvery"), Get(b, "txtFirstDate"), Get(b, "txtSecondDate"), Get(b, "txtThirdDate"), Get(b, "txtFirstTime"), Get(b, "txtSecondTime"), Get(b, "txtThirdTime") });
			Assert.Equal(InternalPT, Get(b, "cucm_part_dropdown"));

			// Contact sync unticked: the settings are disabled, and the source stays inactive after the save.
			Submit(b, "__EVENTTARGET", P + "chkEenableContactSync", P + "chkEenableContactSync", null);
			Assert.True(Disabled(b, "chkOnReconnect"));
			// The disabled settings are left out of this post, and the save still succeeds.
			Submit(b, P + "btnUpdate", "Submit");
			Assert.Contains("Update complete", b.Text);
			// After a fresh load the box is still unticked and the settings are still disabled.
			Assert.Null(Get(b.Get("ccmsynchroniztion.aspx"), "chkEenableContactSync"));
			Assert.True(Disabled(b, "chkOnReconnect"));
		}
		finally
		{
			// Puts the seed back even after a failed assertion. RestoreSync copes with the
			// unticked state this test leaves.
			RestoreSync(b);
			b.LogOff();
		}
	}

	[Fact]
	public void EnablingContactSyncWithNoDeviceSyncRunningEnablesTheSettings()
	{
		var b = Browser.LoggedIn(m_Site).Get("ccmsynchroniztion.aspx");
		Submit(b, "__EVENTTARGET", P + "chkEenableContactSync", P + "chkEenableContactSync", null);
		Assert.True(Disabled(b, "chkOnStartUp"));
		// the page asks whether a device sync is in progress, whether or not one has run
		Assert.DoesNotContain("Exception", ServerLog(() => Submit(b, "__EVENTTARGET", P + "chkEenableContactSync", P + "chkEenableContactSync", "on")));
		Assert.Equal("on", Get(b, "chkEenableContactSync"));
		Assert.False(Disabled(b, "chkOnStartUp"));
		Assert.DoesNotContain("Device synchronization is in progress", b.Text);
		b.LogOff();
	}

	// A device synchronisation runs when synchronizeccm starts one.
	[Fact]
	public void EnablingContactSyncWhileADeviceSyncRunsIsRefused()
	{
		var b = Browser.LoggedIn(m_Site);
		// Starting a device sync from synchronizeccm makes the settings page show contact sync
		// unticked while it runs.
		b.Get("synchronizeccm.aspx").Post(P + "btnsynchronizeWithccm", "Synchronize with CUCM");
		Assert.Contains("CUCM sync initialized.", b.Text);
		b.Get("ccmsynchroniztion.aspx");
		Assert.Null(Get(b, "chkEenableContactSync"));
		Submit(b, "__EVENTTARGET", P + "chkEenableContactSync", P + "chkEenableContactSync", "on");
		Assert.Contains("Device synchronization is in progress. Please try again after few minutes.", b.Text);
		// The refusal leaves the box unticked and the settings disabled.
		Assert.Null(Get(b, "chkEenableContactSync"));
		Assert.True(Disabled(b, "chkOnStartUp"));
		// The sync ends, re-activates the source and runs a contact sync for a moment.
		for (int i = 0; i < 8; i++)
		{
			System.Threading.Thread.Sleep(1000);
			b.Heartbeat("heartbeat");
		}
		Assert.Equal("on", Get(b.Get("ccmsynchroniztion.aspx"), "chkEenableContactSync"));
		b.LogOff();
	}

	[Fact]
	public void AStartDateTheRangeValidatorsRefuseChangesNothingAndTheTimeRangesReachTheBrowser()
	{
		var b = Browser.LoggedIn(m_Site).Get("ccmsynchroniztion.aspx");
		// Month 13 is posted with a new interval of 7. The refusal writes no ExtSourceMapping
		// lines, so the mapping tables stay untouched.
		string log = ServerLog(() => Submit(b, P + "txtSecondDate", "13", P + "txtEvery", "7", P + "btnUpdate", "Submit"));
		Assert.Contains("Month value should be between 1-12", b.Text);
		Assert.Contains("You must specify a valid date.", b.Text);
		Assert.DoesNotContain("Update complete", b.Text);
		Assert.DoesNotContain("ExtSourceMapping", log);
		b.Get("ccmsynchroniztion.aspx");
		// Neither posted value was stored; the seed's 12 and 1 remain.
		Assert.Equal("12", Get(b, "txtSecondDate"));
		Assert.Equal("1", Get(b, "txtEvery"));

		// A browser gets the range validators of the time fields, which refuse the value before it is posted.
		b.UserAgent = "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36";
		b.Get("ccmsynchroniztion.aspx");
		// \W spans whatever quoting the markup uses. The maximum is 23 for hours and 59 for
		// minutes and seconds.
		foreach (var v in new[] { "valRangeTimeHours\\W[^;]*maximumvalue\\W+23", "valRangeTimeMin\\W[^;]*maximumvalue\\W+59", "valRangeTimeSec\\W[^;]*maximumvalue\\W+59" })
			Assert.Matches(v, b.Html);
		b.LogOff();
	}

	// The field-mapping tables, filled into a create request as LDAPFieldMapping.CreateSourceMapping does.
	static List<string> Mappings(LDAPFieldMapping Mapping)
	{
		// Resets the request before GetFieldMapping fills it, which must return NoErrors.
		var req = new BRADATOR.ExtSourceMappingRequestClass();
		req.Reset();
		Assert.Equal(BRADATOR.ReturnCodes.NoErrors, Mapping.GetFieldMapping(req));
		var rows = new List<string>();
		foreach (BRADATOR.ExtSourceMappingClass m in req.Items)
			rows.Add(m.SourceUniqueRef + " " + m.SourceTable + "." + m.SourceProperty + ">" + m.DestinationTable + "." + m.DestinationProperty + " " + m.DirectionType);
		return rows;
	}

	[Fact]
	public void FieldMappingsOfCucm5AndLaterAndTheirLdapIntegrationItems()
	{
		var basic = new[] { "7 enduser.department>Contact_Items.DEPARTMENT R", "7 enduser.firstname>Contact_Items.FIRST_NAME R", "7 enduser.lastname>Contact_Items.LAST_NAME R",
			"7 enduser.mailid>Contact_Items.EMAIL R", "7 enduser.middlename>Contact_Items.MIDDLE_NAME R", "7 enduser.telephonenumber>Contact_Numbers.INTNL R" };
		// "NO" gives the six basic rows. "YES" appends four more, and order is compared exactly.
		Assert.Equal(basic, Mappings(new LDAPFieldMappingCCM5(null, "NO", "7")));
		var ldap = new List<string>(basic) { "7 enduser.homephone>Contact_Numbers.HOME R", "7 enduser.mobile>Contact_Numbers.MOBLE R", "7 enduser.pager>Contact_Numbers.PAGER R", "7 enduser.title>Contact_Items.TITLE R" };
		Assert.Equal(ldap, Mappings(new LDAPFieldMappingCCM5(null, "YES", "7")));
	}

	[Fact]
	public void FieldMappingsOfCucm4PerDirectoryPlatform()
	{
		// The source table is empty, so each row starts with ".". Counts are 4 for DCD/NO, 9 for
		// DCD/YES, 11 for AD/YES and 7 for IP/YES, and attribute case differs by platform (Sn
		// against sn).
		Assert.Equal(new[] { "7 .departmentNumber>Contact_Items.DEPARTMENT R", "7 .givenName>Contact_Items.FIRST_NAME R", "7 .Sn>Contact_Items.LAST_NAME R", "7 .telephoneNumber>Contact_Numbers.INTNL R" },
			Mappings(new LDAPFieldMappingCCM4("DCD", "NO", null, "7")));
		Assert.Equal(new[] { "7 .departmentNumber>Contact_Items.DEPARTMENT R", "7 .givenName>Contact_Items.FIRST_NAME R", "7 .Sn>Contact_Items.LAST_NAME R", "7 .telephoneNumber>Contact_Numbers.INTNL R",
			"7 .Mail>Contact_Items.EMAIL R", "7 .facsimileTelephoneNumber>Contact_Numbers.FAX R", "7 .mobile>Contact_Numbers.MOBLE R", "7 .title>Contact_Items.TITLE R", "7 .initials>Contact_Items.INITIALS R" },
			Mappings(new LDAPFieldMappingCCM4("DCD", "YES", null, "7")));
		Assert.Equal(new[] { "7 .Department>Contact_Items.DEPARTMENT R", "7 .givenName>Contact_Items.FIRST_NAME R", "7 .Sn>Contact_Items.LAST_NAME R", "7 .telephoneNumber>Contact_Numbers.INTNL R",
			"7 .mail>Contact_Items.EMAIL R", "7 .title>Contact_Items.TITLE R", "7 .company>Contact_Items.COMPANY R", "7 .homePhone>Contact_Numbers.HOME R", "7 .Mobile>Contact_Numbers.MOBLE R",
			"7 .Initials>Contact_Items.INITIALS R", "7 .facsimileTelephoneNumber>Contact_Numbers.FAX R" },
			Mappings(new LDAPFieldMappingCCM4("AD", "YES", null, "7")));
		Assert.Equal(new[] { "7 .departmentNumber>Contact_Items.DEPARTMENT R", "7 .givenName>Contact_Items.FIRST_NAME R", "7 .sn>Contact_Items.LAST_NAME R", "7 .telephoneNumber>Contact_Numbers.INTNL R",
			"7 .mail>Contact_Items.EMAIL R", "7 .Initials>Contact_Items.INITIALS R", "7 .facsimiletelephonenumber>Contact_Numbers.FAX R" },
			Mappings(new LDAPFieldMappingCCM4("IP", "YES", null, "7")));
	}

	// LDAPDirConnectivity opens only with CUCM 4 recorded: ccmconnectivity saves the connection to the stand-in's CUCM 4
	// and cucmupgrade records its version.
	const string Ldap = "LDAPDirConnectivity.aspx";

	/// <summary>
	/// Saves the connection on ccmconnectivity. A redirect to cucmupgrade triggers the upgrade
	/// button, so the upgrade post only happens after that redirect.
	/// </summary>
	Browser SaveCucm(string host, string port, string user, string password)
	{
		var b = Browser.LoggedIn(m_Site).Get("ccmconnectivity.aspx");
		b.Post(P + "txtMachineName", host, P + "txtPort", port, P + "txtUserName", user, P + "txtPassword", password, P + "btnUpdate", "x");
		if (b.Url.EndsWith("/cucmupgrade.aspx") && !b.Post(P + "btnUpgrade", "x").Text.Contains("Auto Upgrade Completed"))
		{
			// The CUCM answered "busy": the upgrade resumes when the upgrade page opens again.
			b.LogOff();
			// A new login must land on the completed upgrade.
			b = new Browser(m_Site).Login("administrator", "calranex");
			Assert.Contains("Auto Upgrade Completed", b.Text);
		}
		return b;
	}

	/// <summary>
	/// Records version 4 and checks that the LDAP page now opens. Callers must call RecordCucm6 in
	/// a finally block.
	/// </summary>
	Browser RecordCucm4()
	{
		var b = SaveCucm("cucm4dir.example.test", "443", "axladmin4dir", "axlsecret4dir");
		Assert.EndsWith("/" + Ldap, b.Get(Ldap).Url);
		return b;
	}

	// Logs the test's browser off, records CUCM 6 again, and checks that the page is refused again.
	void RecordCucm6(Browser b)
	{
		// Saves version 6 in a separate session, then checks with a new one that the LDAP page
		// redirects to login. The reassignment of b stays inside this method.
		b.LogOff();
		SaveCucm("cucm.example.test", "8443", "axladmin", "axlsecret").LogOff();
		b = Browser.LoggedIn(m_Site);
		Assert.EndsWith("/login.aspx", b.Get(Ldap).Url);
		b.Get("about.aspx").LogOff();
	}

	static Browser SubmitLdap(Browser b, params string[] changes)
	{
		// Puts the mask first so that a caller's own txtPassword, posted later, overrides it, as
		// the wrong-password case does.
		var all = new List<string> { P + "txtPassword", Mask };
		all.AddRange(changes);
		return Submit(b, all.ToArray());
	}

	[Fact]
	public void LdapSettingsShowWithThePasswordMasked()
	{
		var b = RecordCucm4();
		try
		{
			// Reads the seed's stored values, including protocol 3, the base DN and the object
			// class.
			Assert.Equal("DCD", Get(b, "ddl_DirPlatform"));
			Assert.Equal("ldap.example.test", Get(b, "txtHostName"));
			Assert.Equal("8404", Get(b, "txtHostPort"));
			Assert.Equal("3", Get(b, "ddl_ProtocolVersion"));
			Assert.Null(Get(b, "chkUseSSL"));
			Assert.Equal("cn=Directory Manager, o=cisco.com", Get(b, "txtUserName"));
			Assert.Equal(Mask, Get(b, "txtPassword"));
			// The stored password's text never reaches the HTML.
			Assert.DoesNotContain("ldapsecret", b.Html);
			Assert.Equal("ou=Users, o=cisco.com", Get(b, "txtBaseDN"));
			Assert.Equal("inetOrgPerson", Get(b, "txtObjectClass"));
		}
		finally
		{
			RecordCucm6(b);
		}
	}

	[Fact]
	public void PlatformOrSslChangeShowsThatChoicesDefaultsOrTheStoredValues()
	{
		var b = RecordCucm4();
		try
		{
			// AD without SSL defaults to port 389, an empty base DN and object class contact.
			SubmitLdap(b, "__EVENTTARGET", P + "ddl_DirPlatform", P + "ddl_DirPlatform", "AD");
			Assert.Equal(new[] { "389", "", "contact" }, new[] { Get(b, "txtHostPort"), Get(b, "txtBaseDN"), Get(b, "txtObjectClass") });
			SubmitLdap(b, "__EVENTTARGET", P + "chkUseSSL", P + "chkUseSSL", "on");
			// Ticking SSL switches the port to 636.
			Assert.Equal("636", Get(b, "txtHostPort"));
			SubmitLdap(b, "__EVENTTARGET", P + "ddl_DirPlatform", P + "ddl_DirPlatform", "IP");
			// IP with SSL still ticked keeps 636 and uses inetOrgPerson.
			Assert.Equal(new[] { "636", "", "inetOrgPerson" }, new[] { Get(b, "txtHostPort"), Get(b, "txtBaseDN"), Get(b, "txtObjectClass") });
			SubmitLdap(b, "__EVENTTARGET", P + "ddl_DirPlatform", P + "ddl_DirPlatform", "DCD");
			// Back on the stored platform with SSL on, the port becomes 8405 and the stored base
			// DN returns.
			Assert.Equal(new[] { "8405", "ou=Users, o=cisco.com" }, new[] { Get(b, "txtHostPort"), Get(b, "txtBaseDN") });
			// The stored platform and SSL again: the stored port, base DN and object class.
			SubmitLdap(b, P + "txtBaseDN", "x", "__EVENTTARGET", P + "chkUseSSL", P + "chkUseSSL", null);
			// Unticking SSL restores the stored 8404 and replaces the "x" typed into the base DN
			// with the stored value.
			Assert.Equal(new[] { "8404", "ou=Users, o=cisco.com", "inetOrgPerson" }, new[] { Get(b, "txtHostPort"), Get(b, "txtBaseDN"), Get(b, "txtObjectClass") });
		}
		finally
		{
			RecordCucm6(b);
		}
	}

	[Fact]
	public void ConnectionTestWithTheValuesOnScreenReportsSuccessOrTheBindOrSearchError()
	{
		var b = RecordCucm4();
		try
		{
			// Each test uses the values on screen. Every case changes one field and sets the
			// previous one back.
			Assert.Contains("LDAP Directory connection test succeeded.", SubmitLdap(b, P + "btnTest", "x").Text);
			string failed = SubmitLdap(b, P + "txtHostName", "ldap2.example.test", P + "btnTest", "x").Text;
			Assert.Contains("LDAP Directory connection test failed.", failed);
			Assert.Contains("Can't contact LDAP server ldap2.example.test:8404", failed);
			failed = SubmitLdap(b, P + "txtHostName", "ldap.example.test", P + "txtUserName", "cn=nobody", P + "btnTest", "x").Text;
			Assert.Contains("LDAP Directory connection test failed.", failed);
			Assert.Contains("Invalid credentials for cn=nobody", failed);
			failed = SubmitLdap(b, P + "txtUserName", "cn=Directory Manager, o=cisco.com", P + "txtBaseDN", "ou=Nowhere, o=example.org", P + "btnTest", "x").Text;
			Assert.Contains("LDAP Directory connection test failed.", failed);
			Assert.Contains("No such object ou=Nowhere, o=example.org", failed);
			// The right DN with a typed wrong password fails, so the typed password is used and
			// not the stored one.
			failed = SubmitLdap(b, P + "txtBaseDN", "ou=Users, o=cisco.com", P + "txtPassword", "wrongpw", P + "btnTest", "x").Text;
			Assert.Contains("Invalid credentials for cn=Directory Manager, o=cisco.com", failed);
		}
		finally
		{
			RecordCucm6(b);
		}
	}

	[Fact]
	public void SaveRewritesPropertiesMappingsAndRuleItemsAndTheSourceIsActiveAgain()
	{
		var b = RecordCucm4();
		try
		{
			SubmitLdap(b, "__EVENTTARGET", P + "ddl_DirPlatform", P + "ddl_DirPlatform", "AD");
			// Saves AD with protocol 2 and a new base DN while capturing the server log.
			string log = ServerLog(() => SubmitLdap(b, P + "ddl_ProtocolVersion", "2", P + "txtBaseDN", "dc=example,dc=test", P + "btnUpdate", "x"));
			Assert.Contains("Update complete", b.Text);
			// Mappings are deleted, then recreated, then the rule items are upgraded for source 1
			// and platform AD, in that order.
			AssertInOrder(log, "ExtSourceMapping delete:", "ExtSourceMapping create: 4 mappings", "ExtSourceRuleItems upgrade: source 1, platform AD");
			b.Get(Ldap);
			Assert.Equal(new[] { "AD", "389", "2", "dc=example,dc=test", "contact" },
				new[] { Get(b, "ddl_DirPlatform"), Get(b, "txtHostPort"), Get(b, "ddl_ProtocolVersion"), Get(b, "txtBaseDN"), Get(b, "txtObjectClass") });
			// After the save the source is active, so contact sync shows ticked.
			Assert.Equal("on", Get(b.Get("ccmsynchroniztion.aspx"), "chkEenableContactSync"));

			// A save while a contact sync runs is refused, and the session's write lock is free again.
			DevicePagesTests.StartSync(b);
			DevicePagesTests.CompletedReport(b);
			// StartSync and CompletedReport from DevicePagesTests leave a contact sync running,
			// which refuses the save.
			Assert.Contains("A contact synchronisation is in progress", SubmitLdap(b.Get(Ldap), P + "btnUpdate", "x").Text);
			Assert.DoesNotContain("Lock failure", b.Get(Ldap).Text);
			System.Threading.Thread.Sleep(4500);	// the contact sync ends before the settings are put back
		}
		finally
		{
			// Puts back DCD, protocol 3 and the seed's base DN, requires the save to complete,
			// then records version 6.
			SubmitLdap(b.Get(Ldap), "__EVENTTARGET", P + "ddl_DirPlatform", P + "ddl_DirPlatform", "DCD");
			SubmitLdap(b, P + "ddl_ProtocolVersion", "3", P + "txtBaseDN", "ou=Users, o=cisco.com", P + "btnUpdate", "x");
			Assert.Contains("Update complete", b.Text);
			RecordCucm6(b);
		}
	}

	[Fact]
	public void LdapDirectoryPageIsRefusedWithCucm6Recorded()
	{
		var b = Browser.LoggedIn(m_Site);
		// With version 6 recorded the LDAP page redirects to login, yet the session still opens
		// about.aspx.
		Assert.EndsWith("/login.aspx", b.Get("LDAPDirConnectivity.aspx").Url);
		Assert.EndsWith("/about.aspx", b.Get("about.aspx").Url);
		b.LogOff();
	}
}
