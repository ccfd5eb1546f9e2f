/*
 * Tests for the operator management page and the team filtering page, run against the shared site.
 * Each test logs in as the seeded administrator through a `Browser`. It then drives the page the
 * way ASP.NET WebForms expects: a grid row is picked by posting `__EVENTTARGET`/`__EVENTARGUMENT`,
 * and edits are made by posting the form with a button's name. Changed passwords are checked by
 * logging in as that operator on a fresh `Browser`. Tests that change an operator end with its
 * login name and its password both equal to the login name, which is the state the other tests
 * read.
 */
using System.Text.RegularExpressions;
using Xunit;

// operatormgt: list operators, select one, change its login name and password, reset its password, back to list.
[Collection("site")]
public class OperatorMgtTests
{
	/// <summary>
	/// Form-field prefix that the master page gives to every control in the content area.
	/// </summary>
	const string P = "ctl00$ContentPlaceHolder1$";
	/// <summary>
	/// The text the page puts in both password boxes after a select; posting it back unchanged
	/// keeps the stored password.
	/// </summary>
	const string Mask = "***************";
	readonly SiteFixture m_Site;

	public OperatorMgtTests(SiteFixture site)
	{
		m_Site = site;
	}

	Browser Operators()
	{
		var b = new Browser(m_Site).Login("administrator", "calranex");
		Assert.EndsWith("/about.aspx", b.Url);
		b.Get("operatormgt.aspx");
		Assert.EndsWith("/operatormgt.aspx", b.Url);
		return b;
	}

	static Browser Select(Browser b, int row)
	{
		// `Select$n` is the grid's select command for row n, counted from zero: row 0 is OPERATOR1
		// and row 1 is OPERATOR2 in the seeded list.
		return b.Post("__EVENTTARGET", P + "grvOperator", "__EVENTARGUMENT", "Select$" + row);
	}

	static Browser Update(Browser b, string login, string password)
	{
		return b.Post(P + "txtLoginName", login, P + "txtPassword", password, P + "txtConfirmPassword", password, P + "btnUpdate", "Submit");
	}

	// The page's text with its white space run together.
	static string Words(Browser b)
	{
		return Regex.Replace(b.Text, "\\s+", " ");
	}

	static string LoginName(Browser b)
	{
		// Expects `value` to be written before `name`; if the box isn't found, the failed match
		// yields "".
		return Regex.Match(b.Html, "<input type=\"text\" value=\"([^\"]*)\" name=\"" + Regex.Escape(P) + "txtLoginName\"").Groups[1].Value;
	}

	// Whether the operator's password is right, as the login page tells it (an operator may not log in here).
	bool PasswordIs(string login, string password)
	{
		string text = Words(new Browser(m_Site).Login(login, password));
		// Fails the test unless one of the two messages appears; returns true only when the
		// password was accepted and the login was refused for the role.
		Assert.Contains(text.Contains("not an administrator") ? "not an administrator" : "password is incorrect", text);
		return text.Contains("not an administrator");
	}

	[Fact]
	public void ListShowsTheSeededOperatorsWithoutTeamColumnUnlicensed()
	{
		var b = Operators();
		Assert.Contains("Select OPERATOR1", Words(b));
		Assert.Contains("Select OPERATOR2", Words(b));
		Assert.DoesNotContain("Select ADMINISTRATOR", Words(b));
		// The team column header appears only when the licence grants teams.
		Assert.DoesNotContain(">" + stringconstants.TEXT_TEAM + "<", b.Html);
		b.LogOff();
	}

	[Fact]
	public void SelectFillsTheFormWithTheOperatorAndMaskedPassword()
	{
		var b = Select(Operators(), 0);
		Assert.Equal("OPERATOR1", LoginName(b));
		Assert.Contains("name=\"" + P + "txtPassword\"", b.Html);
		// Capital V, as the page writes this attribute.
		Assert.Contains("Value=\"" + Mask + "\"", b.Html);
		Assert.DoesNotContain("Select OPERATOR2", Words(b));
		b.LogOff();
	}

	[Fact]
	public void ChangeLoginNameAndPasswordShowsInTheListAndALaterRead()
	{
		var b = Update(Select(Operators(), 1), "operator2b", "secret");
		Assert.Contains(stringconstants.TEXT_UPDATE_COMPLETE, Words(b));
		b.Get("operatormgt.aspx");
		Assert.Contains("Select OPERATOR2B", Words(b));
		// the mask kept as it is keeps the password
		b = Update(Select(b, 1), "operator2", Mask);
		b.LogOff();
		Assert.True(PasswordIs("operator2", "secret"));
		// Restores the seeded password for the other tests.
		b = Update(Select(Operators(), 1), "operator2", "operator2");
		Assert.Contains("Select OPERATOR2", Words(b.Get("operatormgt.aspx")));
		b.LogOff();
		Assert.True(PasswordIs("operator2", "operator2"));
	}

	[Fact]
	public void RenameToAnotherOperatorsLoginNameIsRefused()
	{
		var b = Update(Select(Operators(), 1), "operator1", "secret");
		Assert.Contains("ErrDuplicateKey : 3 : Login name OPERATOR1 already exists", Words(b));
		Assert.DoesNotContain(stringconstants.TEXT_UPDATE_COMPLETE, Words(b));
		// The list still shows the old name, so the refused rename was not saved.
		Assert.Contains("Select OPERATOR2", Words(b.Get("operatormgt.aspx")));
		b.LogOff();
		Assert.True(PasswordIs("operator2", "operator2"));
	}

	[Fact]
	public void ResetPasswordSetsItToTheLoginName()
	{
		Update(Select(Operators(), 0), "operator1", "temporary").LogOff();
		Assert.True(PasswordIs("operator1", "temporary"));
		// Posts the masks with the reset button, so only the reset itself can change the password.
		var b = Select(Operators(), 0).Post(P + "txtLoginName", "operator1", P + "txtPassword", Mask, P + "txtConfirmPassword", Mask, P + "btnResetPassword", "Reset Password");
		Assert.Contains(stringconstants.TEXT_UPDATE_COMPLETE, Words(b));
		b.LogOff();
		Assert.False(PasswordIs("operator1", "temporary"));
		Assert.True(PasswordIs("operator1", "operator1"));
	}

	[Fact]
	public void EmptyLoginNameIsStoppedByTheBrowsersValidation()
	{
		// A known browser name makes ASP.NET render the validators' client script.
		var b = new Browser(m_Site) { UserAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0" };
		b.Login("administrator", "calranex").Get("operatormgt.aspx");
		Select(b, 0);
		// the form is not posted while a validator fails; the login name's validator requires a value
		Assert.Contains("if (!window.ValidatorOnSubmit()) return false;", b.Html);
		string v = "ctl00_ContentPlaceHolder1_RequiredFieldValidator2";
		Assert.Contains(v + ".controltovalidate = \"ctl00_ContentPlaceHolder1_txtLoginName\";", b.Html);
		Assert.Contains(v + ".evaluationfunction = \"RequiredFieldValidatorEvaluateIsValid\";", b.Html);
		Assert.Contains(v + ".initialvalue = \"\";", b.Html);
		Assert.Contains(stringconstants.VALIDATION_VALID_OPERATOR_LOGIN, b.Html);
		// The true argument makes the button's postback run client validation first.
		Assert.Matches("name=\"" + Regex.Escape(P) + "btnUpdate\"[^>]*onclick=\"WebForm_DoPostback\\([^)]*true", b.Html);
		Assert.Contains("Select OPERATOR1", Words(b.Get("operatormgt.aspx")));
		b.LogOff();
	}

	[Fact]
	public void BackToListShowsTheListAgain()
	{
		var b = Select(Operators(), 0);
		Assert.DoesNotContain("Select OPERATOR2", Words(b));
		// The master page's Go button, which leads back to the list.
		b.Post("ctl00$Button1", "Go");
		Assert.EndsWith("/operatormgt.aspx", b.Url);
		Assert.Contains("Select OPERATOR2", Words(b));
		b.LogOff();
	}
}

// teamfiltering: the page lets in only the licensed edition, which the licence never grants.
[Collection("site")]
public class TeamFilteringTests
{
	readonly SiteFixture m_Site;

	public TeamFilteringTests(SiteFixture site)
	{
		m_Site = site;
	}

	[Fact]
	public void UnlicensedSessionIsSentToLogin()
	{
		var b = new Browser(m_Site).Login("administrator", "calranex");
		// The page is refused, yet the session stays logged in: `about.aspx` still opens.
		Assert.EndsWith("/login.aspx", b.Get("teamfiltering.aspx").Url);
		Assert.EndsWith("/about.aspx", b.Get("about.aspx").Url);
		b.Post("ctl00$btnLogoff", "Log Off");
		Assert.EndsWith("/login.aspx", b.Url);
	}
}
