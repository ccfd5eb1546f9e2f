/*
 * Drives the database settings page and the service control page through a Browser session,
 * checking the returned HTML, the status line and the run's log file. Small helpers pull an input
 * tag or an element's text out of the HTML by its rendered client id. Image buttons are clicked by
 * posting their .x and .y coordinates. Tests that change state the site keeps, such as the stored
 * database settings or whether the two services run, restore it in a finally block with SaveSeed
 * or StartBoth, so later tests start from the seed. The statistics pop-ups open only with a
 * pageName that names their own window.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// dbmgt (database settings, test connection, repair) and serverservicemgt with its two statistics pop-ups.
[Collection("site")]
public class DbAndServicesTests
{
	/// <summary>
	/// Prefix ASP.NET gives the posted names of controls inside the content place holder. Rendered
	/// ids use the same path with underscores, which is why Input and Inner build
	/// ctl00_ContentPlaceHolder1_ ids.
	/// </summary>
	const string P = "ctl00$ContentPlaceHolder1$";
	/// <summary>
	/// Posted names of the database form's fields. SqlAuth is the check box: it is posted as "on"
	/// when ticked and left out entirely when unticked, as a browser does.
	/// </summary>
	const string Server = P + "txtserver", Login = P + "txtUserName", Password = P + "txtPassword", SqlAuth = P + "chkSQLAuthentication";
	readonly SiteFixture m_Site;

	public DbAndServicesTests(SiteFixture site)
	{
		m_Site = site;
	}

	/// <summary>
	/// Returns the whole input tag whose rendered id is the given content control id, or an empty
	/// string when there is none. The id goes into the pattern unescaped, so it must hold no regex
	/// characters.
	/// </summary>
	static string Input(Browser b, string id)
	{
		return Regex.Match(b.Html, "<input [^>]*id=\"ctl00_ContentPlaceHolder1_" + id + "\"[^>]*>").Value;
	}

	/// <summary>
	/// Returns the text after the element's opening tag up to the next '&lt;', which is a label's
	/// plain text. The optional ContentPlaceHolder1_ segment lets one helper read both ctl00_x and
	/// ctl00_ContentPlaceHolder1_x ids. A missing element gives an empty string.
	/// </summary>
	static string Inner(Browser b, string id)
	{
		return Regex.Match(b.Html, "id=\"ctl00_(?:ContentPlaceHolder1_)?" + id + "\"[^>]*>([^<]*)<").Groups[1].Value;
	}

	/// <summary>
	/// A browser posts a click on an image button as the button name with .x and .y click
	/// coordinates, and that is all this sends.
	/// </summary>
	static Browser Click(Browser b, string button)
	{
		return b.Post(P + button + ".x", "4", P + button + ".y", "4");
	}

	/// <summary>
	/// ASP.NET renders a disabled web control with the aspNetDisabled class, so its absence counts
	/// as enabled. An input that is not on the page at all gives an empty tag and therefore also
	/// counts as enabled.
	/// </summary>
	static bool Enabled(Browser b, string button)
	{
		return !Input(b, button).Contains("aspNetDisabled");
	}

	// Saves the seeded database settings again.
	static void SaveSeed(Browser b)
	{
		// Posts the seeded server, SQL authentication and login from a freshly loaded page, then
		// asserts the confirmation. Tests call it from finally blocks, so a failed assertion still
		// leaves the seed in place for the next test.
		b.Get("dbmgt.aspx").Post(Server, "DBSERVER\\BRADATOR", SqlAuth, "on", Login, "bradator_web", Password, "dbsecret", P + "btnUpdate", "Submit");
		Assert.Equal("Update complete.", Inner(b, "statustxt"));
	}

	// Starts whatever service is stopped, as the seed has them.
	static void StartBoth(Browser b)
	{
		b.Get("serverservicemgt.aspx");
		// Only an enabled start button is clicked. The services tests show it is enabled only
		// while that service is stopped, so a running service is left alone.
		if (Enabled(b, "ibtnStartServerCT"))
			Click(b, "ibtnStartServerCT");
		if (Enabled(b, "ibtnStartServerLDAP"))
			Click(b, "ibtnStartServerLDAP");
		// Reloads before checking. Right after its start click the attendant server reads as
		// initialising, and it is the fresh load that these asserts expect to show active.
		b.Get("serverservicemgt.aspx");
		Assert.Contains("Active", Inner(b, "lblStatusCT"));
		Assert.Contains("Active", Inner(b, "lblStatusLDAP"));
	}

	static string Log
	{
		// Reads the whole log of the test run on every access, so a count taken before an action
		// can be compared with one taken after it.
		get { return File.ReadAllText(Path.Combine(SiteFixture.Root, ".run-tests", "bradator.log")); }
	}

	[Fact]
	public void DbShowsStoredServerAndLoginAndTheCheckBoxEnablesTheLoginBoxes()
	{
		var b = Browser.LoggedIn(m_Site, "dbmgt.aspx");
		Assert.Contains("value=\"DBSERVER\\BRADATOR\"", Input(b, "txtserver"));
		Assert.Contains("value=\"bradator_web\"", Input(b, "txtUserName"));
		Assert.Contains("checked", Input(b, "chkSQLAuthentication"));
		// Posting __EVENTTARGET as the check box name imitates its auto-postback. SqlAuth itself
		// is not among the fields, so the page sees the box unticked, and the asserts expect the
		// login and password boxes disabled.
		b.Post("__EVENTTARGET", SqlAuth, Server, "DBSERVER\\BRADATOR", Login, "bradator_web");
		Assert.DoesNotContain("checked", Input(b, "chkSQLAuthentication"));
		Assert.Contains("disabled", Input(b, "txtUserName"));
		Assert.Contains("disabled", Input(b, "txtPassword"));
		// The same auto-postback, this time with SqlAuth posted as "on", which ticks the box
		// again.
		b.Post("__EVENTTARGET", SqlAuth, SqlAuth, "on", Server, "DBSERVER\\BRADATOR", Login, "bradator_web");
		Assert.DoesNotContain("disabled", Input(b, "txtUserName"));
		Assert.DoesNotContain("disabled", Input(b, "txtPassword"));
		b.LogOff();
	}

	[Fact]
	public void DbSaveShowsOnAFreshLoadAndUntickedSaveClearsTheLogin()
	{
		var b = Browser.LoggedIn(m_Site, "dbmgt.aspx");
		try
		{
			// Saves a different server and login with the box ticked, then reloads with a GET so
			// the values shown come from storage rather than from the posted form.
			b.Post(Server, "SQL02\\INST", SqlAuth, "on", Login, "webadmin2", Password, "pw2", P + "btnUpdate", "Submit");
			Assert.Equal("Update complete.", Inner(b, "statustxt"));
			b.Get("dbmgt.aspx");
			Assert.Contains("value=\"SQL02\\INST\"", Input(b, "txtserver"));
			Assert.Contains("value=\"webadmin2\"", Input(b, "txtUserName"));
			Assert.Contains("checked", Input(b, "chkSQLAuthentication"));
			// unticked: the login and password are saved empty, and a fresh load shows the box unticked
			b.Post(Server, "SQL02\\INST", Login, "webadmin2", P + "btnUpdate", "Submit");
			Assert.Equal("Update complete.", Inner(b, "statustxt"));
			b.Get("dbmgt.aspx");
			Assert.DoesNotContain("checked", Input(b, "chkSQLAuthentication"));
			// The login box has no value attribute at all, which confirms an empty login was
			// stored.
			Assert.DoesNotContain("value=", Input(b, "txtUserName"));
			Assert.Contains("disabled", Input(b, "txtUserName"));
		}
		finally
		{
			SaveSeed(b);
		}
		b.LogOff();
	}

	[Fact]
	public void DbEmptyServerNameIsRefusedByTheValidator()
	{
		// A desktop browser's user agent, so the page renders its client-side validator script,
		// which the first asserts look for.
		var b = new Browser(m_Site) { UserAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:128.0) Gecko/20100101 Firefox/128.0" };
		b.Login("administrator", "calranex").Get("dbmgt.aspx");
		try
		{
			// a browser gets the client-side check of the server box, run before the form is sent
			Assert.Contains("onsubmit=\"javascript:return window.WebForm_OnSubmit();\"", b.Html);
			Assert.Contains("RequiredFieldValidator1.controltovalidate = \"ctl00_ContentPlaceHolder1_txtserver\"", b.Html);
			Assert.Contains("Please enter a server name", b.Html);
			// and the server's own validation lists the message
			b.Post(Server, "", SqlAuth, "on", Login, "bradator_web", P + "btnUpdate", "Submit");
			// (?s) lets the lazy .*? span lines and stop at the first </div> after the summary's
			// opening tag, so only the summary's own text is searched.
			Assert.Contains("Please enter a server name", Regex.Match(b.Html, "(?s)ValidationSummary1\"[^>]*>(.*?)</div>").Groups[1].Value);
		}
		finally
		{
			SaveSeed(b);
		}
		b.LogOff();
	}

	[Fact]
	public void DbTestConnectionToThisMachineReportsTheFailure()
	{
		var b = Browser.LoggedIn(m_Site, "dbmgt.aspx");
		// Points the connection test at the local machine with a SQL login the asserts expect to
		// fail. The page shows only its generic text, while the exception type is looked for in
		// the log.
		b.Post(Server, "127.0.0.1", SqlAuth, "on", Login, "sa", Password, "x", P + "btnTest", "Test Connection");
		Assert.Equal("Unable to connect to the database. Please check the connection details and try again.", Inner(b, "statustxt"));
		Assert.Contains("DBMgt.TestConnection | System.Data.SqlClient.SqlException", Log);
		b.Heartbeat("heartbeat");
		b.Get("dbmgt.aspx").LogOff();
	}

	[Fact]
	public void DbRepairStopsTheRunningServersThenStartsTheRepair()
	{
		var b = Browser.LoggedIn(m_Site, "dbmgt.aspx");
		try
		{
			// with the servers running, the repair asks first
			Assert.Contains("return confirm(", Input(b, "btnRepair"));
			// Counts the stop lines already in the log, since earlier tests of the run add their
			// own. With both services running, the repair must add exactly two.
			int stops = Regex.Matches(Log, "ServerControl: Stop ServerType").Count;
			b.Post(Server, "DBSERVER\\BRADATOR", SqlAuth, "on", Login, "bradator_web", P + "btnRepair", "Repair Database");
			Assert.Equal("Database repair initialized.", Inner(b, "statustxt"));
			string log = Log;
			Assert.Equal(stops + 2, Regex.Matches(log, "ServerControl: Stop ServerType").Count);
			// LastIndexOf compares the newest occurrences, so the latest LDAP plug-in stop must be
			// logged before the latest repair start.
			Assert.True(log.LastIndexOf("ServerControl: Stop ServerTypeLDAPPlugin") < log.LastIndexOf("Database repair started on DBSERVER"));
			b.Get("serverservicemgt.aspx");
			Assert.Contains("Service is stopped", Inner(b, "lblStatusCT"));
			Assert.Contains("Service is stopped", Inner(b, "lblStatusLDAP"));
			// with both stopped there is nothing to ask; only the running LDAP plug-in is stopped by a repair
			Assert.DoesNotContain("confirm(", Input(b.Get("dbmgt.aspx"), "btnRepair"));
			// Starts only the LDAP plug-in, so the attendant server stays stopped for the second
			// repair.
			Click(b.Get("serverservicemgt.aspx"), "ibtnStartServerLDAP");
			Assert.Contains("return confirm(", Input(b.Get("dbmgt.aspx"), "btnRepair"));
			// Counts attendant server stops alone. An unchanged count after the second repair
			// shows that a stopped service is not stopped again.
			stops = Regex.Matches(Log, "ServerControl: Stop ServerTypeAttendant").Count;
			b.Post(Server, "DBSERVER\\BRADATOR", SqlAuth, "on", Login, "bradator_web", P + "btnRepair", "Repair Database");
			Assert.Equal("Database repair initialized.", Inner(b, "statustxt"));
			Assert.Equal(stops, Regex.Matches(Log, "ServerControl: Stop ServerTypeAttendant").Count);
		}
		finally
		{
			// One or both services may be stopped here, and StartBoth restarts whichever is down.
			StartBoth(b);
		}
		b.LogOff();
	}

	[Fact]
	public void ServicesShowBothStatesAndEnableTheButtonsEachStateAllows()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		Assert.Equal("Active – Server is active and fully operational", Inner(b, "lblStatusCT"));
		Assert.Equal("Active – Server is active and fully operational", Inner(b, "lblStatusLDAP"));
		// Both services run in the seed, so each start button is disabled and shows the greyed
		// image, and each stop button is enabled.
		foreach (string s in new[] { "CT", "LDAP" })
		{
			Assert.False(Enabled(b, "ibtnStartServer" + s));
			Assert.Contains("startserverdisable.gif", Input(b, "ibtnStartServer" + s));
			Assert.True(Enabled(b, "ibtnStopServer" + s));
		}
		// HtmlDecode turns the encoded quotes in the onclick attribute back into apostrophes
		// before matching. The window names passed are the pageName values the statistics pages
		// require.
		Assert.Contains("openstatwindow('attendantserverstats.aspx','attendant_server_stats_wind')", System.Net.WebUtility.HtmlDecode(Input(b, "ibtnInfoServer")));
		Assert.Contains("openstatwindow('ldappluginstats.aspx','ldap_plugin_stats_wind')", System.Net.WebUtility.HtmlDecode(Input(b, "ibtnInfoLDAP")));
		b.LogOff();
	}

	[Fact]
	public void ServicesStopTheAttendantServerThenStartIt()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		try
		{
			Click(b, "ibtnStopServerCT");
			Assert.Equal("Update complete.", Inner(b, "statustxt"));
			Assert.Equal("Not Connected – Service is stopped", Inner(b, "lblStatusCT"));
			Assert.True(Enabled(b, "ibtnStartServerCT"));
			Assert.False(Enabled(b, "ibtnStopServerCT"));
			// A stopped service also disables its statistics button.
			Assert.False(Enabled(b, "ibtnInfoServer"));
			Assert.Contains("Active", Inner(b, "lblStatusLDAP"));
			// a new login while it is stopped is offline; this page and dbmgt still open
			b.LogOff();
			b = Browser.LoggedIn(m_Site, "dbmgt.aspx");
			Assert.Contains("<offline>", b.Heartbeat("heartbeat").Html);
			b.Get("serverservicemgt.aspx");
			Assert.EndsWith("/serverservicemgt.aspx", b.Url);
			// started, it shows as initialising (stop and statistics allowed), then active
			Click(b, "ibtnStartServerCT");
			Assert.Equal("Initializing – Server is initializing", Inner(b, "lblStatusCT"));
			Assert.False(Enabled(b, "ibtnStartServerCT"));
			Assert.True(Enabled(b, "ibtnStopServerCT"));
			Assert.True(Enabled(b, "ibtnInfoServer"));
			// Posting the page's own Refresh button reloads the statuses, after which the
			// just-started server reads active.
			b.Post(P + "btnRefresh", "Refresh");
			Assert.Equal("Active – Server is active and fully operational", Inner(b, "lblStatusCT"));
		}
		finally
		{
			StartBoth(b);
		}
		b.LogOff();
	}

	[Fact]
	public void ServicesStopAndStartTheLdapPlugin()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		try
		{
			Click(b, "ibtnStopServerLDAP");
			Assert.Equal("Not Connected – Service is stopped", Inner(b, "lblStatusLDAP"));
			Assert.True(Enabled(b, "ibtnStartServerLDAP"));
			Assert.False(Enabled(b, "ibtnStopServerLDAP"));
			Assert.False(Enabled(b, "ibtnInfoLDAP"));
			Assert.Contains("Active", Inner(b, "lblStatusCT"));
			Click(b, "ibtnStartServerLDAP");
			Assert.Equal("Active – Server is active and fully operational", Inner(b, "lblStatusLDAP"));
			Assert.True(Enabled(b, "ibtnStopServerLDAP"));
			Assert.True(Enabled(b, "ibtnInfoLDAP"));
		}
		finally
		{
			StartBoth(b);
		}
		b.LogOff();
	}

	[Fact]
	public void ServicesRefreshFromTheButtonAndTheToolbar()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		b.Post(P + "btnRefresh", "Refresh");
		Assert.Equal("Update complete.", Inner(b, "statustxt"));
		Assert.Contains("Active", Inner(b, "lblStatusCT"));
		// ctl00$ctl00 is an image button outside the content place holder, clicked by posting its
		// coordinates under its full name.
		b.Post("ctl00$ctl00.x", "3", "ctl00$ctl00.y", "3");
		Assert.Equal("Update complete.", Inner(b, "statustxt"));
		Assert.Contains("Active", Inner(b, "lblStatusLDAP"));
		b.LogOff();
	}

	[Fact]
	public void AttendantServerStatsShowStatesAndBarsAndRefreshThemselves()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		// The pageName value must name this pop-up's window. The Url check confirms the page was
		// not redirected.
		b.Get("attendantserverstats.aspx?pageName=attendant_server_stats_wind");
		Assert.Contains("/attendantserverstats.aspx?pageName=attendant_server_stats_wind", b.Url);
		Assert.Equal("Connected", Inner(b, "lblCallManagerLink"));
		Assert.Equal("Connected", Inner(b, "lblConfigDB"));
		Assert.Equal("Connected", Inner(b, "lblLogDB"));
		Assert.Equal("Not Connected", Inner(b, "lblNetwork"));
		Assert.Equal("130", Inner(b, "currcalls"));
		Assert.Equal("200", Inner(b, "maxval1"));
		Assert.Equal("3", Inner(b, "currusers"));
		Assert.Equal("100", Inner(b, "maxval2"));
		// 130 of 200 calls fill 16 of 25 blocks, 3 of 100 users 1
		Assert.Equal(16, Regex.Matches(Regex.Match(b.Html, "(?s)pbarActiveCalls.*?</table>").Value, "pbfill").Count);
		Assert.Single(Regex.Matches(Regex.Match(b.Html, "(?s)pbarActiveUsers.*?</table>").Value, "pbfill"));
		// The close call appears HTML-encoded, with &#39; for its quotes, so it is matched in that
		// form.
		Assert.Contains("closewindow(&#39;attendant_server_stats_wind&#39;", b.Html);
		b.Get("serverservicemgt.aspx");
		b.LogOff();
	}

	[Fact]
	public void LdapPluginStatsShowTheStatisticsOrThatThePluginIsStopped()
	{
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		try
		{
			b.Get("ldappluginstats.aspx?pageName=ldap_plugin_stats_wind");
			Assert.Equal("Connected", Inner(b, "lblPrimaryServer"));
			Assert.Equal("Connected", Inner(b, "lblConfigDB"));
			Assert.Equal("Stand By", Inner(b, "lblLogDB"));
			Assert.Equal("1", Inner(b, "currsources"));
			Assert.Equal("0", Inner(b, "currsynchs"));
			Assert.Equal("100", Inner(b, "maxval1"));
			// Stops the LDAP plug-in from the services page, then reloads the pop-up to get its
			// stopped view. The finally block starts the plug-in again.
			Click(b.Get("serverservicemgt.aspx"), "ibtnStopServerLDAP");
			b.Get("ldappluginstats.aspx?pageName=ldap_plugin_stats_wind");
			Assert.Contains("ErrServerDown : The LDAP plug-in service is stopped", Inner(b, "statustxt"));
			Assert.Equal("Not Connected", Inner(b, "lblPrimaryServer"));
			Assert.Equal("0", Inner(b, "currsources"));
		}
		finally
		{
			StartBoth(b);
		}
		b.LogOff();
	}

	[Fact]
	public void StatsPopUpsWithoutTheirWindowNameAreTurnedAway()
	{
		// A fresh Browser that has not logged in is sent to the login page before any window-name
		// check applies.
		Assert.EndsWith("/login.aspx", new Browser(m_Site).Get("ldappluginstats.aspx").Url);
		var b = Browser.LoggedIn(m_Site, "serverservicemgt.aspx");
		Assert.EndsWith("/serverservicemgt.aspx", b.Get("attendantserverstats.aspx").Url);
		Assert.EndsWith("/serverservicemgt.aspx", b.Get("ldappluginstats.aspx").Url);
		// The other pop-up's window name is refused too, so the name must match the page that is
		// asked for.
		Assert.EndsWith("/serverservicemgt.aspx", b.Get("ldappluginstats.aspx?pageName=attendant_server_stats_wind").Url);
		b.LogOff();
	}
}
