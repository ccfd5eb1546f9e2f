using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The site as start.sh starts it, on its own port and folder, for the whole test run.
public class SiteFixture : IDisposable
{
	/// <summary>
	/// Found by walking up from the test binaries' folder to the first folder holding start.sh. If
	/// no folder has it, GetDirectoryName reaches null and Path.Combine throws.
	/// </summary>
	public static readonly string Root = FindRoot();
	public readonly string BaseUrl;
	readonly Dictionary<string, string> m_Env;

	public SiteFixture()
	{
		string port = Environment.GetEnvironmentVariable("BRADATOR_TEST_PORT") ?? "18080";
		BaseUrl = "http://127.0.0.1:" + port + "/";
		// Every start.sh run gets these variables, so start, restart and stop all address the same
		// port and run folder.
		m_Env = new Dictionary<string, string> { { "BRADATOR_PORT", port }, { "BRADATOR_RUN", Path.Combine(Root, ".run-tests") } };
		// A non-zero exit throws here, which fails every test in the "site" collection.
		Run("start.sh", "");
	}

	public void Dispose()
	{
		Run("start.sh", "stop");
	}

	// Starts the site again, with the stand-in's store as seeded, after a test whose changes can't be undone.
	public void Restart()
	{
		Run("start.sh", "");
	}

	static string FindRoot()
	{
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "start.sh")))
			dir = Path.GetDirectoryName(dir);
		return dir;
	}

	void Run(string script, string args)
	{
		var psi = new ProcessStartInfo("bash", Path.Combine(Root, script) + " " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
		foreach (var e in m_Env)
			psi.EnvironmentVariables[e.Key] = e.Value;
		using (Process p = Process.Start(psi))
		{
			string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
			p.WaitForExit();
			if (p.ExitCode != 0)
				throw new Exception(script + " failed: " + output);
		}
	}
}

/// <summary>
/// Tests marked [Collection("site")] share one SiteFixture, so the site starts once for the run and
/// stops once.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture>
{
}

// A browser's view of the site: cookies, GET, and posting a page's form back with its hidden fields.
public class Browser
{
	readonly string m_BaseUrl;
	readonly CookieContainer m_Cookies = new CookieContainer();
	public string Url;
	public string Html;
	// A browser's name: with a known one (e.g. Firefox) ASP.NET renders client script such as the validators'.
	public string UserAgent;

	public Browser(SiteFixture site)
	{
		m_BaseUrl = site.BaseUrl;
	}

	public Browser Get(string page)
	{
		return Send(page, null);
	}

	// Posts the current page's form: its hidden fields and inputs as they are, overridden by the given fields.
	public Browser Post(params string[] fields)
	{
		var form = new Dictionary<string, string>();
		// This matches only inputs whose attributes come in the order type, name, optional id,
		// value. Submit buttons and checkboxes are left out and must be passed in fields. A
		// repeated name keeps its last value.
		foreach (Match m in Regex.Matches(Html, "<input type=\"(?:hidden|text|password)\" name=\"([^\"]+)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\""))
			form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
		// Fields are name/value pairs, so an odd count throws IndexOutOfRangeException.
		for (int i = 0; i < fields.Length; i += 2)
			form[fields[i]] = fields[i + 1];
		var body = new StringBuilder();
		foreach (var f in form)
			body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
		return Send(new Uri(Url).Segments[new Uri(Url).Segments.Length - 1], body.ToString());
	}

	// Posts the current page's form as multipart/form-data (as a page with a FileUpload posts), with one file.
	public Browser PostFile(string fileField, string fileName, string content, params string[] fields)
	{
		var form = new Dictionary<string, string>();
		// Only hidden inputs are carried over here, unlike Post, so text inputs must be given in
		// fields.
		foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\""))
			form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
		for (int i = 0; i < fields.Length; i += 2)
			form[fields[i]] = fields[i + 1];
		// A fresh GUID keeps the boundary from turning up inside the content.
		string boundary = "----BradatorTest" + Guid.NewGuid().ToString("N");
		var body = new StringBuilder();
		foreach (var f in form)
			body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
		body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
		return Send(new Uri(Url).Segments[new Uri(Url).Segments.Length - 1], body.ToString(), "multipart/form-data; boundary=" + boundary);
	}

	// The master page's script: a heartbeat (or another act) posted to heartbeat.aspx.
	public Browser Heartbeat(string act)
	{
		// Neither act nor the session id is URL-escaped.
		return Send("heartbeat.aspx", "act=" + act + "&sess=" + SessionId);
	}

	public string SessionId
	{
		get
		{
			// This is empty until the server has set the session cookie.
			Cookie c = m_Cookies.GetCookies(new Uri(m_BaseUrl))["ASP.NET_SessionId"];
			return c == null ? "" : c.Value;
		}
	}

	/// <summary>
	/// Shared by all browsers: each one whose login reached about.aspx, so a later Login can
	/// abandon them.
	/// </summary>
	static readonly List<Browser> s_LoggedIn = new List<Browser>();

	public Browser SubmitLogin(string user, string password)
	{
		return Get("login.aspx").Post("txtUserName", user, "txtPassword", password, "btnSubmit", "Submit");
	}

	// Logs in; a session that an earlier (failed) test left holding the one administrator slot is ended first,
	// through the same abandon post that the request manager's heartbeat watchdog sends.
	public Browser Login(string user, string password)
	{
		SubmitLogin(user, password);
		if (Url.EndsWith("/login.aspx") && Text.Contains("already logged in"))
		{
			lock (s_LoggedIn)
			{
				foreach (Browser b in s_LoggedIn)
					b.Heartbeat("abandon");
				// Only one retry follows, so a second refusal leaves this browser on login.aspx.
				s_LoggedIn.Clear();
			}
			SubmitLogin(user, password);
		}
		// Only successful logins are recorded.
		if (Url.EndsWith("/about.aspx"))
			lock (s_LoggedIn)
				s_LoggedIn.Add(this);
		return this;
	}

	// Logs in as the seeded administrator, lands on about.aspx and opens the page.
	public static Browser LoggedIn(SiteFixture site, string page = "about.aspx")
	{
		var b = new Browser(site).Login("administrator", "calranex");
		Assert.EndsWith("/about.aspx", b.Url);
		if (page != "about.aspx")
			b.Get(page);
		Assert.EndsWith("/" + page, b.Url);
		return b;
	}

	// The master page's log-off button.
	public Browser LogOff()
	{
		Post("ctl00$btnLogoff", "Log Off");
		Assert.EndsWith("/login.aspx", Url);
		return this;
	}

	public string Text
	{
		// Scripts are dropped first so their code isn't read as text. Tags become spaces so
		// neighbouring words stay apart.
		get { return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<script.*?</script>", " ", RegexOptions.Singleline), "<[^>]+>", " ")); }
	}

	Browser Send(string page, string body, string contentType = "application/x-www-form-urlencoded")
	{
		var req = (HttpWebRequest)WebRequest.Create(m_BaseUrl + page);
		req.CookieContainer = m_Cookies;
		req.UserAgent = UserAgent;
		if (body != null)
		{
			req.Method = "POST";
			req.ContentType = contentType;
			byte[] data = Encoding.UTF8.GetBytes(body);
			using (Stream s = req.GetRequestStream())
				s.Write(data, 0, data.Length);
		}
		// GetResponse throws on an error status, so a server error fails the test here.
		using (var resp = (HttpWebResponse)req.GetResponse())
		using (var reader = new StreamReader(resp.GetResponseStream(), Encoding.GetEncoding(resp.CharacterSet)))	// as a browser reads it
		{
			// Redirects are followed, so Url is the final page. A bounce to login.aspx shows up
			// here.
			Url = resp.ResponseUri.ToString();
			Html = reader.ReadToEnd();
		}
		return this;
	}
}
