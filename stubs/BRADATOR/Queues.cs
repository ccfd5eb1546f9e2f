// Stand-in for the BRADATOR server (see README): queues, their details and overflow details.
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

    public class QueueOverflowDetailsResponseClass : Response<QueueOverflowDetailsClass>, IQueueOverflowDetailsResponse
    {
        public new QueueOverflowDetails ResponseItem { get { return Current; } }
    }

    public class QueueDetailsClass : DataItem, IQueueDetails
    {
        public ICDQueueType QueueType { get; set; }
        public string QueueUniqueRef { get; set; }
        public string QueueName { get; set; }
        public string QueueLocation { get; set; }
    }

    public class QueueConfigurationItemsClass : DataItem, IQueueConfigurationItems
    {
        public object QueueDetailsItem { get; set; }
        public object QueueOverflowDetailsItems { get; set; }
    }

    public class QueueConfigurationItemsResponseClass : Response<QueueConfigurationItemsClass>, QueueConfigurationItemsResponse
    {
    }
}
