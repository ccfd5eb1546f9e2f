using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// acdevices: the attendant-console devices (seeded: 6001 and 6002 on CUCM lines, 6009 on a device CUCM lacks; CUCM
// lines 6001 x2, 6003 x2 (the first with a call up), 6004, 6005; service device 2101). The empty-list test removes
// every AC device, so the tests run in name order and it runs last.
[Collection("site")]
[TestCaseOrderer("ACDevicesTestOrder", "BRADATORWebAdmin.Tests")]
public class ACDevicesTests
{
	const string P = "ctl00$ContentPlaceHolder1$";
	readonly SiteFixture m_Site;

	public ACDevicesTests(SiteFixture site)
	{
		m_Site = site;
	}

	Browser List()
	{
		var b = new Browser(m_Site).Login("administrator", "calranex").Get("acdevices.aspx");
		Assert.EndsWith("/acdevices.aspx", b.Url);
		return b;
	}

	// The listed devices: delete box name and DN, in grid order.
	static List<KeyValuePair<string, string>> Rows(Browser b)
	{
		// Each match pairs a delete box's name with the first digits of the cell after the next
		// one. A span around the digits is allowed. Without Singleline the lazy gap cannot cross a
		// line break.
		return Regex.Matches(b.Html, "name=\"([^\"]+chkDelete)\"[^<]*</td><td>.*?</td><td[^>]*>(?:<span[^>]*>)?(\\d+)")
			.Cast<Match>().Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Value)).ToList();
	}

	static List<string> Ticked(Browser b)
	{
		return Regex.Matches(b.Html, "name=\"([^\"]+chkDelete)\" checked=\"checked\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
	}

	static string Row(Browser b, string dn)
	{
		// The \b after the DN keeps 6001 from matching a longer number that starts with it.
		// Singleline lets the row run over several lines up to its </tr>.
		Match m = Regex.Match(b.Html, "<tr>\\s*<td><input[^>]*chkDelete.*?</td><td[^>]*>(?:<span[^>]*>)?" + dn + "\\b.*?</tr>", RegexOptions.Singleline);
		Assert.True(m.Success, dn + " is not listed");
		return m.Value;
	}

	static Browser FindLines(Browser b, string dn)
	{
		// Add New has to be posted first; Find is then posted with the DN typed in.
		return b.Post(P + "btnAddNew", "Add New").Post(P + "device_dn_txt", dn, P + "btnFindLines", "Find");
	}

	// Saves the line in row i of the lines grid (the radio button posted as a browser posts the one clicked).
	static Browser SaveLine(Browser b, int i)
	{
		var radios = Regex.Matches(b.Html, "name=\"([^\"]*radio_select_line)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
		return b.Post(radios[i], "radio_select_line", P + "btnUpdate", "Submit");
	}

	static Browser Edit(Browser b, string dn)
	{
		// A DN that is not listed gives index -1, and "-1" is posted as it stands.
		return b.Post(P + "selectedIndex", Rows(b).FindIndex(r => r.Value == dn).ToString());
	}

	static Browser Delete(Browser b, params string[] dns)
	{
		var fields = new List<string> { P + "btnDelSel", "Delete Selected" };
		foreach (var r in Rows(b).Where(r => dns.Contains(r.Value)))
			fields.AddRange(new[] { r.Key, "on" });
		return b.Post(fields.ToArray());
	}

	[Fact]
	public void A_ListShowsDevicesWithLineDetailsAndMarksTheOneCucmLacks()
	{
		var b = List();
		Assert.Contains("Attendant Console Device Management", b.Text);
		Assert.Matches("6001</td><td[^>]*>Reception console</td><td[^>]*>SEP000000002001</td><td[^>]*>CUCM &lt;None&gt; partition", Row(b, "6001"));
		Assert.Matches("6002</td><td[^>]*>Switchboard</td><td[^>]*>SEP000000002002</td><td[^>]*>Internal", Row(b, "6002"));
		Assert.Contains("Images/error.gif", Row(b, "6009"));
		Assert.DoesNotContain("error.gif", Row(b, "6001"));
		Assert.Contains("indicates a problem while loading device information from CUCM", b.Text);
		b.LogOff();
	}

	[Fact]
	public void B_AddNewFindsTheLinesOfADnAndSavesTheSelectedOne()
	{
		var b = FindLines(List(), "6004");
		Assert.Contains("Night service", b.Text);
		// These tests read b after a call without reassigning it, so they rely on each call
		// updating b itself.
		SaveLine(b, 0);
		Assert.Contains("Update complete.", b.Text);
		// back to the list (the master's Go button)
		Assert.Contains("Night service", Row(b.Post("ctl00$Button1", "Go"), "6004"));
		Delete(b, "6004");
		Assert.DoesNotContain("Night service", b.Text);
		b.LogOff();
	}

	[Fact]
	public void C_EditLoadsTheDeviceLinesWithItsOwnSelectedAndSavesAnother()
	{
		var b = Edit(List(), "6001");
		Assert.Contains("Reception console", b.Text);
		Assert.Contains("Reception backup", b.Text);
		Assert.Matches("radio_select_line_0\"[^>]*checked=\"checked\"", b.Html);
		SaveLine(b, 1);
		Assert.Contains("Update complete.", b.Text);
		Assert.Contains("Reception backup", Row(b.Get("acdevices.aspx"), "6001"));
		b = Edit(b, "6001");
		Assert.Matches("radio_select_line_1\"[^>]*checked=\"checked\"", b.Html);
		SaveLine(b, 0);
		Assert.Contains("Reception console", Row(b.Get("acdevices.aspx"), "6001"));
		b.LogOff();
	}

	[Fact]
	public void D_SelectAllTicksEveryDeviceAndClearAllNone()
	{
		var b = List();
		int count = Rows(b).Count;
		// The seed lists 6001, 6002 and 6009, so there are at least three rows.
		Assert.True(count >= 3);
		Assert.Equal(count, Ticked(b.Post(P + "btnSelAll", "Select All")).Count);
		Assert.Empty(Ticked(b.Post(P + "btnClrAll", "Clear All")));
		b.LogOff();
	}

	[Fact]
	public void E_DeleteRemovesTheTickedDevicesAndLeavesTheOneInUseTicked()
	{
		// 6005 is listed before 6003: a device that goes, ahead of one that stays
		var b = List();
		SaveLine(FindLines(b, "6005"), 0);
		b.Get("acdevices.aspx");
		SaveLine(FindLines(b, "6003"), 0);
		b.Get("acdevices.aspx");
		Assert.Contains("Front desk", Row(b, "6003"));
		Delete(b, "6005", "6003");
		Assert.Contains("One or more devices are in use therefore cannot be deleted", b.Text);
		Assert.DoesNotContain("Lobby", b.Text);
		// Of the two, only 6003's box comes back ticked.
		Assert.Equal(new[] { "6003" }, Rows(b).Where(r => Ticked(b).Contains(r.Key)).Select(r => r.Value));
		// the line is free again on the other device of 6003, and it goes
		SaveLine(Edit(b.Get("acdevices.aspx"), "6003"), 1);
		Delete(b.Get("acdevices.aspx"), "6003");
		Assert.Contains("Update complete.", b.Text);
		Assert.DoesNotContain("6003", Rows(b).Select(r => r.Value));
		b.LogOff();
	}

	[Fact]
	public void F_FindingLinesOfAnUnknownDnShowsNoDeviceFoundAndTheRulesHold()
	{
		var b = FindLines(List(), "6999");
		Assert.Contains("No device found", b.Text);
		// With no lines found, the buttons area has no Submit.
		Assert.DoesNotContain("Submit", Regex.Match(b.Html, "fldButtons.*?</div>", RegexOptions.Singleline).Value);
		b.Get("acdevices.aspx");
		Assert.Contains("Device already added.", FindLines(b, "6002").Text);
		b.Get("acdevices.aspx");
		// 2101 is the seeded service device, so saving it is refused and it is never listed.
		Assert.Contains("Cannot be same as a system device.", SaveLine(FindLines(b, "2101"), 0).Text);
		Assert.DoesNotContain("2101", Rows(b.Get("acdevices.aspx")).Select(r => r.Value));
		Assert.Contains("Incorrect", FindLines(b, "20x1").Text);
		b.LogOff();
	}

	[Fact]
	public void Z_WithNoDevicesAtAllTheListIsEmptyWithoutAnError()
	{
		var b = List();
		Delete(b, Rows(b).Select(r => r.Value).ToArray());
		Assert.Contains("Update complete.", b.Text);
		b.Get("acdevices.aspx");
		Assert.Empty(Rows(b));
		Assert.Contains("No devices added of this type", b.Text);
		// no status line and no error text
		Assert.DoesNotContain("ctl00_statustxt", b.Html);
		Assert.DoesNotContain("lblError", b.Html);
		b.LogOff();
		// the AC devices are gone for good
		m_Site.Restart();
	}
}

// Runs a class's tests in the order of their names.
public class ACDevicesTestOrder : ITestCaseOrderer
{
	public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
	{
		// The names' A_ to F_ and Z_ prefixes put the emptying test last.
		return testCases.OrderBy(t => t.TestMethod.Method.Name);
	}
}
