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

	Browser LoggedIn()
	{
		var b = new Browser(m_Site).Login("administrator", "calranex");
		Assert.EndsWith("/about.aspx", b.Url);
		return b;
	}

	static void LogOff(Browser b)
	{
		b.Post("ctl00$btnLogoff", "Log Off");
		Assert.EndsWith("/login.aspx", b.Url);
	}

	[Fact]
	public void LoginLandsOnAboutWithLicenceStateAndVersions()
	{
		var b = LoggedIn();
		Assert.Contains("UNLICENSED COPY", b.Text);
		Assert.Contains("System Version: 5.2.0", b.Text);
		Assert.Contains("Administration Version: 5.2.0 (stand-in)", b.Text);
		Assert.Contains("ADMINISTRATOR", b.Text);
		LogOff(b);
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
		b = new Browser(m_Site).Login("operator1", "operator1");
		Assert.EndsWith("/login.aspx", b.Url);
	}

	[Fact]
	public void OnlyOneAdministratorSessionAtATime()
	{
		var first = LoggedIn();
		var second = new Browser(m_Site).SubmitLogin("administrator", "calranex");
		Assert.EndsWith("/login.aspx", second.Url);
		Assert.Contains("A user has already logged in with your credentials.", second.Text);
		LogOff(first);
		LogOff(LoggedIn());
	}

	[Fact]
	public void PageWithoutSessionGoesToLogin()
	{
		Assert.EndsWith("/login.aspx", new Browser(m_Site).Get("about.aspx").Url);
	}

	[Fact]
	public void LogOffEndsTheSession()
	{
		var b = LoggedIn();
		LogOff(b);
		Assert.EndsWith("/login.aspx", b.Get("about.aspx").Url);
		LogOff(LoggedIn());
	}

	[Fact]
	public void HeartbeatKeepsTheSessionAndAbandonEndsIt()
	{
		var b = LoggedIn();
		for (int i = 0; i < 5; i++)
		{
			Thread.Sleep(5000);
			Assert.Contains("<online>", b.Heartbeat("heartbeat").Html);
		}
		Assert.EndsWith("/about.aspx", b.Get("about.aspx").Url);
		b.Heartbeat("abandon");
		Assert.EndsWith("/login.aspx", b.Get("about.aspx").Url);
		LogOff(LoggedIn());
	}
}
