/*
 * Exercises login, log off, the heartbeat and the about page by driving a Browser against the
 * shared SiteFixture. The site refuses a second administrator session while one is open, so every
 * test that logs in logs off before ending. Several tests then log in and off once more, which
 * shows the session was really released.
 */
using System.Threading;
using Xunit;

// The start: log in, log off, heartbeat, about.
[Collection("site")]
public class StartTests
{
	readonly SiteFixture m_Site;

	public StartTests(SiteFixture site)
	{
		m_Site = site;
	}

	[Fact]
	public void LoginLandsOnAboutWithLicenceStateAndVersions()
	{
		var b = Browser.LoggedIn(m_Site);
		Assert.Contains("UNLICENSED COPY", b.Text);
		Assert.Contains("System Version: 5.2.0", b.Text);
		Assert.Contains("Administration Version: 5.2.0 (stand-in)", b.Text);
		Assert.Contains("ADMINISTRATOR", b.Text);
		b.LogOff();
	}

	[Fact]
	public void LoginIsRefusedForEmptyFieldsWrongPasswordUnknownUserAndOperator()
	{
		var b = new Browser(m_Site).Login("administrator", "");
		Assert.EndsWith("/login.aspx", b.Url);
		Assert.Contains("Enter the password", b.Text);
		b = new Browser(m_Site).Login("administrator", "wrong");
		Assert.EndsWith("/login.aspx", b.Url);
		Assert.Contains("The password is incorrect", b.Text);
		b = new Browser(m_Site).Login("nobody", "x");
		Assert.Contains("The username or password is incorrect", b.Text);
		// An operator account is refused too; only the redirect back to the login page is checked.
		b = new Browser(m_Site).Login("operator1", "operator1");
		Assert.EndsWith("/login.aspx", b.Url);
	}

	[Fact]
	public void OnlyOneAdministratorSessionAtATime()
	{
		var first = Browser.LoggedIn(m_Site);
		var second = new Browser(m_Site).SubmitLogin("administrator", "calranex");
		Assert.EndsWith("/login.aspx", second.Url);
		Assert.Contains("A user has already logged in with your credentials.", second.Text);
		first.LogOff();
		// Logging in here succeeds only because the first session was ended.
		Browser.LoggedIn(m_Site).LogOff();
	}

	[Fact]
	public void PageWithoutSessionGoesToLogin()
	{
		Assert.EndsWith("/login.aspx", new Browser(m_Site).Get("about.aspx").Url);
	}

	[Fact]
	public void LogOffEndsTheSession()
	{
		var b = Browser.LoggedIn(m_Site);
		b.LogOff();
		Assert.EndsWith("/login.aspx", b.Get("about.aspx").Url);
		Browser.LoggedIn(m_Site).LogOff();
	}

	[Fact]
	public void HeartbeatKeepsTheSessionAndAbandonEndsIt()
	{
		var b = Browser.LoggedIn(m_Site);
		// Five heartbeats five seconds apart keep the session alive for about 25 seconds.
		for (int i = 0; i < 5; i++)
		{
			Thread.Sleep(5000);
			Assert.Contains("<online>", b.Heartbeat("heartbeat").Html);
		}
		Assert.EndsWith("/about.aspx", b.Get("about.aspx").Url);
		// Abandon ends the session at once, unlike LogOff.
		b.Heartbeat("abandon");
		Assert.EndsWith("/login.aspx", b.Get("about.aspx").Url);
		Browser.LoggedIn(m_Site).LogOff();
	}
}
