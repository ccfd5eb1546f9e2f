// Stand-in for the BRADATOR server (see README): the queues' business-hours breaks, which NightServiceConfigMgr
// writes for the night service. Table BHBreakDetails holds a queue's day (QueueUniqueRef, DayType 0-6 from Sunday),
// table BHBreakItem its breaks (by queue, day and BreakItemIndex), read through the BHBreaksConfiguration query.
using System.Collections.Generic;

namespace BRADATOR
{
    public class BHBreakDetailsClass : DataItem, IBHBreakDetails
    {
        public string QueueUniqueRef { get; set; }
        public int DayType { get; set; }
        public string DayDesc { get; set; }
    }

    public class BHBreakItemClass : DataItem, IBHBreakItem
    {
        public string QueueUniqueRef { get; set; }
        public int DayType { get; set; }
        public int BreakItemIndex { get; set; }
        public System.DateTime FromTime { get; set; }
        public System.DateTime ToTime { get; set; }
        public string BreakDestination { get; set; }
    }

    public class BHBreakItemResponseClass : Response<BHBreakItemClass>, BHBreakItemResponse
    {
    }

    public class BHBreaksConfigurationItemsClass : DataItem, IBHBreaksConfigurationItems
    {
        public IBHBreakDetails BHBreakDetailsItem { get; set; }
        public BHBreakItemResponse BHBreakItems { get; set; }
    }

    // Each day of the queue named by CfgPReference with its breaks.
    public class BHBreaksConfigurationItemsResponseClass : Response<BHBreaksConfigurationItemsClass>, IBHBreaksConfigurationItemsResponse
    {
        public override void Load(ConfigurationClass Cfg)
        {
            var found = new List<BHBreaksConfigurationItemsClass>();
            foreach (var row in Store.Rows("BHBreakDetails"))
            {
                if (row["QueueUniqueRef"] != Cfg.CfgPReference)
                    continue;
                var items = new List<BHBreakItemClass>();
                foreach (var b in Store.Rows("BHBreakItem"))
                    if (b["QueueUniqueRef"] == row["QueueUniqueRef"] && b["DayType"] == row["DayType"])
                        items.Add(Store.ToItem<BHBreakItemClass>(b));
                var breaks = new BHBreakItemResponseClass();
                breaks.SetItems(items);
                found.Add(new BHBreaksConfigurationItemsClass { BHBreakDetailsItem = Store.ToItem<BHBreakDetailsClass>(row), BHBreakItems = breaks });
            }
            SetItems(found);
        }
    }

    // Sets (creates) a queue's day.
    public class BHBreakDetailsRequestClass : Request<BHBreakDetailsClass>, IBHBreakDetailsRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeBHBreakDetailsUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (BHBreakDetailsClass item in m_Items)
            {
                if (Store.Find("QueueDetails", "QueueUniqueRef", item.QueueUniqueRef) == null)
                    return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No such queue: " + item.QueueUniqueRef);
                var row = Day(item.QueueUniqueRef, item.DayType);
                if (row == null)
                    Store.Rows("BHBreakDetails").Add(row = new Dictionary<string, string>());
                Store.FromItem(item, row, "QueueUniqueRef", "DayType", "DayDesc");
            }
            return ReturnCodes.NoErrors;
        }

        public static Dictionary<string, string> Day(string Queue, int DayType)
        {
            return Store.Rows("BHBreakDetails").Find(r => r["QueueUniqueRef"] == Queue && r["DayType"] == DayType.ToString());
        }
    }

    // Sets (creates) or deletes breaks, found by queue, day and index; a break needs its queue's day.
    public class BHBreakItemRequestClass : Request<BHBreakItemClass>, IBHBreakItemRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeBHBreakItemUpdate && RequestSubType != RequestSubTypes.ReqSTypeBHBreakItemDelete)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            var rows = Store.Rows("BHBreakItem");
            foreach (BHBreakItemClass item in m_Items)
            {
                var row = rows.Find(r => r["QueueUniqueRef"] == item.QueueUniqueRef && r["DayType"] == item.DayType.ToString() && r["BreakItemIndex"] == item.BreakItemIndex.ToString());
                if (RequestSubType == RequestSubTypes.ReqSTypeBHBreakItemDelete)
                {
                    rows.Remove(row);
                    continue;
                }
                if (BHBreakDetailsRequestClass.Day(item.QueueUniqueRef, item.DayType) == null)
                    return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No break details for queue " + item.QueueUniqueRef + " day " + item.DayType);
                if (row == null)
                    rows.Add(row = new Dictionary<string, string>());
                Store.FromItem(item, row, "QueueUniqueRef", "DayType", "BreakItemIndex", "FromTime", "ToTime", "BreakDestination");
            }
            return ReturnCodes.NoErrors;
        }
    }
}
