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
	public static readonly string Root = FindRoot();
	public readonly string BaseUrl;
	readonly Dictionary<string, string> m_Env;

	public SiteFixture()
	{
		string port = Environment.GetEnvironmentVariable("BRADATOR_TEST_PORT") ?? "18080";
		BaseUrl = "http://127.0.0.1:" + port + "/";
		m_Env = new Dictionary<string, string> { { "BRADATOR_PORT", port }, { "BRADATOR_RUN", Path.Combine(Root, ".run-tests") } };
		Run("start.sh", "");
	}

	public void Dispose()
	{
		Run("start.sh", "stop");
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
		foreach (Match m in Regex.Matches(Html, "<input type=\"(?:hidden|text|password)\" name=\"([^\"]+)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\""))
			form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
		for (int i = 0; i < fields.Length; i += 2)
			form[fields[i]] = fields[i + 1];
		var body = new StringBuilder();
		foreach (var f in form)
			body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
		return Send(new Uri(Url).Segments[new Uri(Url).Segments.Length - 1], body.ToString());
	}

	// The master page's script: a heartbeat (or another act) posted to heartbeat.aspx.
	public Browser Heartbeat(string act)
	{
		return Send("heartbeat.aspx", "act=" + act + "&sess=" + SessionId);
	}

	public string SessionId
	{
		get
		{
			Cookie c = m_Cookies.GetCookies(new Uri(m_BaseUrl))["ASP.NET_SessionId"];
			return c == null ? "" : c.Value;
		}
	}

	public Browser Login(string user, string password)
	{
		return Get("login.aspx").Post("txtUserName", user, "txtPassword", password, "btnSubmit", "Submit");
	}

	public string Text
	{
		get { return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<script.*?</script>", " ", RegexOptions.Singleline), "<[^>]+>", " ")); }
	}

	Browser Send(string page, string body)
	{
		var req = (HttpWebRequest)WebRequest.Create(m_BaseUrl + page);
		req.CookieContainer = m_Cookies;
		req.UserAgent = UserAgent;
		if (body != null)
		{
			req.Method = "POST";
			req.ContentType = "application/x-www-form-urlencoded";
			byte[] data = Encoding.UTF8.GetBytes(body);
			using (Stream s = req.GetRequestStream())
				s.Write(data, 0, data.Length);
		}
		using (var resp = (HttpWebResponse)req.GetResponse())
		using (var reader = new StreamReader(resp.GetResponseStream()))
		{
			Url = resp.ResponseUri.ToString();
			Html = reader.ReadToEnd();
		}
		return this;
	}
}
