// Stand-in for the BRADATOR server (see README): queues (table QueueDetails), their overflow details (table
// QueueOverflowDetails), their filter items (table FilterItemDetails), and the system-wide default details (table
// DefaultDetails), read through configuration requests and updated by the queue, overflow, filter-item and
// default-details requests.
using System.Collections.Generic;

namespace BRADATOR
{
    public class QueueOverflowDetailsClass : DataItem, QueueOverflowDetails
    {
        public string QueueUniqueRef { get; set; }
        public ICDOverflowType OverflowType { get; set; }
        public ICDRedirectionType OverflowDestinationType { get; set; }
        public string OverflowDestination { get; set; }
        public int OverflowData { get; set; }
    }

    public class QueueOverflowDetailsResponseClass : Response<QueueOverflowDetailsClass>, QueueOverflowDetailsResponse
    {
        public new QueueOverflowDetails ResponseItem { get { return Current; } }
    }

    public class QueueDetailsClass : DataItem, IQueueDetails
    {
        public ICDQueueType QueueType { get; set; }
        public string QueueUniqueRef { get; set; }
        public string QueueName { get; set; }
        public string QueueLocation { get; set; }
        public int HoldRecallTimer { get; set; }
        public int ParkRecallTimer { get; set; }
        public int TransferRecallTimer { get; set; }
    }

    public class QueueConfigurationItemsClass : DataItem, IQueueConfigurationItems
    {
        public IQueueDetails QueueDetailsItem { get; set; }
        public QueueOverflowDetailsResponse QueueOverflowDetailsItems { get; set; }
    }

    // Each queue (of the one named by CfgPReference) with its overflow details.
    public class QueueConfigurationItemsResponseClass : Response<QueueConfigurationItemsClass>, QueueConfigurationItemsResponse
    {
        public new IQueueConfigurationItems ResponseItem { get { return Current; } }
        protected override string Table { get { return "QueueDetails"; } }
        protected override string ReferenceField { get { return "QueueUniqueRef"; } }

        public override void Load(ConfigurationClass Cfg)
        {
            var found = new List<QueueConfigurationItemsClass>();
            foreach (var row in Rows(Cfg))
            {
                var overflows = new QueueOverflowDetailsResponseClass();
                var items = new List<QueueOverflowDetailsClass>();
                foreach (var o in Store.Rows("QueueOverflowDetails"))
                    if (o["QueueUniqueRef"] == row["QueueUniqueRef"])
                        items.Add(Store.ToItem<QueueOverflowDetailsClass>(o));
                overflows.SetItems(items);
                found.Add(new QueueConfigurationItemsClass { QueueDetailsItem = Store.ToItem<QueueDetailsClass>(row), QueueOverflowDetailsItems = overflows });
            }
            SetItems(found);
        }
    }

    public class QueueDetailsRequestClass : Request<QueueDetailsClass>, QueueDetailsRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeQueueDetailsUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (QueueDetailsClass item in m_Items)
            {
                var row = Store.Find("QueueDetails", "QueueUniqueRef", item.QueueUniqueRef);
                if (row == null)
                    return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No such queue: " + item.QueueUniqueRef);
                Store.FromItem(item, row, "QueueType", "QueueName", "QueueLocation", "HoldRecallTimer", "ParkRecallTimer", "TransferRecallTimer");
            }
            return ReturnCodes.NoErrors;
        }
    }

    // Updates each overflow item of a queue, found by the queue and the overflow type.
    public class QueueOverflowDetailsRequestClass : Request<QueueOverflowDetailsClass>, QueueOverflowDetailsRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeQueueOverflowUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (QueueOverflowDetailsClass item in m_Items)
            {
                var row = Store.Rows("QueueOverflowDetails").Find(r => r["QueueUniqueRef"] == item.QueueUniqueRef && r["OverflowType"] == item.OverflowType.ToString());
                if (row == null)
                    return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No such overflow: " + item.QueueUniqueRef + " " + item.OverflowType);
                Store.FromItem(item, row, "OverflowDestinationType", "OverflowDestination", "OverflowData");
            }
            return ReturnCodes.NoErrors;
        }
    }

    public class FilterItemDetailsClass : DataItem, FilterItemDetails
    {
        public string QueueUniqueRef { get; set; }
        public int FilterPriority { get; set; }
        public string FilterItemData { get; set; }
        public string ResourceGroupUnique { get; set; }
        public string RouteTag { get; set; }
    }

    public class FilterItemDetailsResponseClass : Response<FilterItemDetailsClass>, FilterItemDetailsResponse
    {
    }

    public class FilterItemDetailsRequestClass : Request<FilterItemDetailsClass>, FilterItemDetailsRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeFilterItemUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (FilterItemDetailsClass item in m_Items)
            {
                var row = Store.Find("FilterItemDetails", "QueueUniqueRef", item.QueueUniqueRef);
                if (row == null)
                    return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No filter item for queue: " + item.QueueUniqueRef);
                Store.FromItem(item, row, "FilterItemData", "FilterPriority", "ResourceGroupUnique", "RouteTag");
            }
            return ReturnCodes.NoErrors;
        }
    }

    public class DefaultDetailsClass : DataItem, IDefaultDetails
    {
        public int MinIntDeviceDigitSize { get; set; }
        public int MaxIntDeviceDigitSize { get; set; }
        public string ExternalPrefix { get; set; }
        public string ExternalAreaCode { get; set; }
        public string ExternalInternationalPrefix { get; set; }
        public string FACCode { get; set; }
        public string CMCCode { get; set; }
        public string ResourceGroupUnique { get; set; }
    }

    public class DefaultDetailsResponseClass : Response<DefaultDetailsClass>, DefaultDetailsResponse
    {
    }

    // The system holds one set of default details: an update replaces it.
    public class DefaultDetailsRequestClass : Request<DefaultDetailsClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeDefaultDetailsUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            var rows = Store.Rows("DefaultDetails");
            if (rows.Count == 0)
                rows.Add(new Dictionary<string, string>());
            Store.FromItem(Current, rows[0], "MinIntDeviceDigitSize", "MaxIntDeviceDigitSize", "ExternalPrefix", "ExternalAreaCode", "ExternalInternationalPrefix", "FACCode", "CMCCode");
            return ReturnCodes.NoErrors;
        }
    }
}
