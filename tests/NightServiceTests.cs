using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using BRADATOR;
using Xunit;

// NightServiceConfigMgr (queuemgt, generalproperties; Enterprise edition only, which the licence never grants): a
// queue's night service as business-hours breaks, run in-process against the stand-in. The seed: Q1 has the
// night-service number 3100, Monday to Friday are working days, 08:00:00 to 17:30:00.
public class NightServiceTests : IDisposable
{
	readonly BRADATORRequestManager m_Mgr;

	public NightServiceTests()
	{
		HttpContext.Current = new HttpContext(new HttpRequest("queuemgt.aspx", "http://127.0.0.1/queuemgt.aspx", ""), new HttpResponse(System.IO.TextWriter.Null));
		SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("nightservice-test", new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		var app = (HttpApplicationState)Activator.CreateInstance(typeof(HttpApplicationState), true);
		var init = new BRADATORInitializer(ref app);
		init.InitializeObject();
		HttpSessionState session = HttpContext.Current.Session;
		m_Mgr = new BRADATORRequestManager(ref init, ref session);
		m_Mgr.InitializeObject();
		Assert.Equal(ReturnCodes.ReturnValueSet, m_Mgr.LoginAgent("ADMINISTRATOR", "CALRANEX", ICDClientType.Agent));
	}

	public void Dispose()
	{
		m_Mgr.FinalizeObject();
	}

	NightServiceConfigMgr Manager(bool workingDays, bool noNightServiceNum, bool nightServiceNum)
	{
		BRADATORRequestManager mgr = m_Mgr;
		var ns = new NightServiceConfigMgr(ref mgr);
		ns.WorkingDaysRule = workingDays;
		ns.NoNightServiceNumRule = noNightServiceNum;
		ns.NightServiceNumRule = nightServiceNum;
		return ns;
	}

	// queuemgt's way: the queue just saved
	void UpdateQueue(string queue, bool workingDays, bool noNightServiceNum, bool nightServiceNum)
	{
		var ns = Manager(workingDays, noNightServiceNum, nightServiceNum);
		var details = new QueueDetailsClass { QueueUniqueRef = queue };
		Assert.Equal(ReturnCodes.NoErrors, ns.CopyFromQueueDetails(ref details, false));
		Assert.Equal(ReturnCodes.NoErrors, ns.LoadQueueProperties(true));
		Assert.Equal(ReturnCodes.NoErrors, ns.UpdateNightServiceConfig());
	}

	void SetProperty(string unique, string name, string data)
	{
		var req = new EnvironmentPropertyRequestClass();
		req.RequestSubType = data == null ? RequestSubTypes.ReqSTypeEnvPropDelete : RequestSubTypes.ReqSTypeEnvPropUpdate;
		req.Reset();
		req.Next();
		var item = (EnvironmentPropertyClass)req.RequestItem;
		item.PropertyUnique = unique;
		item.PropertyName = name;
		item.PropertyData = data;
		Assert.Equal(ReturnCodes.NoErrors, m_Mgr.ExecuteRequest(req));
	}

	// A fresh read of a queue's breaks: day -> "from-to>destination" in break order
	Dictionary<int, string> Breaks(string queue)
	{
		var cfg = new ConfigurationRequestClass();
		cfg.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
		cfg.RequestItem.CfgPReference = queue;
		cfg.RequestItem.CfgType = ICDConfigurationType.BHBreaksConfiguration;
		cfg.RequestItem.MaxRecords = 7;
		Assert.Equal(ReturnCodes.NoErrors, m_Mgr.ExecuteRequest(cfg));
		var days = new Dictionary<int, string>();
		var res = (BHBreaksConfigurationItemsResponseClass)cfg.Response;
		res.Reset();
		while (res.Next() == ReturnCodes.NoErrors)
		{
			var day = (BHBreaksConfigurationItemsClass)res.ResponseItem;
			var items = (BHBreakItemResponseClass)day.BHBreakItems;
			days[day.BHBreakDetailsItem.DayType] = string.Join(" ", items.Items.OrderBy(i => i.BreakItemIndex)
				.Select(i => i.FromTime.ToString("HH:mm:ss") + "-" + i.ToTime.ToString("HH:mm:ss") + ">" + i.BreakDestination));
		}
		return days;
	}

	[Fact]
	public void AllQueuesGetNightServiceOutsideWorkingDaysAndHours()
	{
		try
		{
			var ns = Manager(true, true, true);
			Assert.Equal(ReturnCodes.NoErrors, ns.LoadQueues(true));
			Assert.Equal(ReturnCodes.NoErrors, ns.LoadQueueProperties(true));
			Assert.Equal(ReturnCodes.NoErrors, ns.UpdateNightServiceConfig());
			var q1 = Breaks("Q1");
			Assert.Equal(7, q1.Count);
			Assert.Equal("00:00:00-23:59:59>3100", q1[0]);
			Assert.Equal("00:00:00-23:59:59>3100", q1[6]);
			for (int d = 1; d <= 5; d++)
				Assert.Equal("00:00:00-08:00:00>3100 17:30:00-23:59:59>3100", q1[d]);
			Assert.Empty(Breaks("Q9"));

			// Monday no longer a working day, other hours: the day's second break goes
			SetProperty("WEBCONFIG", "NS_WD_D1", "N");
			SetProperty("WEBCONFIG", "NS_From_Time", "07:00:00");
			UpdateQueue("Q1", true, true, true);
			q1 = Breaks("Q1");
			Assert.Equal("00:00:00-23:59:59>3100", q1[1]);
			Assert.Equal("00:00:00-07:00:00>3100 17:30:00-23:59:59>3100", q1[2]);
		}
		finally
		{
			SetProperty("WEBCONFIG", "NS_WD_D1", "Y");
			SetProperty("WEBCONFIG", "NS_From_Time", "08:00:00");
		}
	}

	[Fact]
	public void RulesSelectWhatChanges()
	{
		try
		{
			SetProperty("Q2", "NS_Number", "4100");
			UpdateQueue("Q2", true, true, true);
			Assert.Equal("00:00:00-08:00:00>4100 17:30:00-23:59:59>4100", Breaks("Q2")[3]);

			// Without the working-days rule the breaks stay as they are; the number rule redirects them
			SetProperty("WEBCONFIG", "NS_To_Time", "18:00:00");
			SetProperty("Q2", "NS_Number", "4200");
			UpdateQueue("Q2", false, true, false);
			Assert.Equal("00:00:00-08:00:00>4100 17:30:00-23:59:59>4100", Breaks("Q2")[3]);
			UpdateQueue("Q2", false, true, true);
			Assert.Equal("00:00:00-08:00:00>4200 17:30:00-23:59:59>4200", Breaks("Q2")[3]);
			Assert.Equal("00:00:00-23:59:59>4200", Breaks("Q2")[0]);

			// A queue without a night-service number: its breaks go only under the no-number rule
			SetProperty("Q2", "NS_Number", null);
			UpdateQueue("Q2", true, false, true);
			Assert.Equal("00:00:00-08:00:00>4200 17:30:00-23:59:59>4200", Breaks("Q2")[3]);
			UpdateQueue("Q2", true, true, true);
			Assert.True(Breaks("Q2").Values.All(v => v == ""));
		}
		finally
		{
			SetProperty("WEBCONFIG", "NS_To_Time", "17:30:00");
			SetProperty("Q2", "NS_Number", null);
		}
	}
}
