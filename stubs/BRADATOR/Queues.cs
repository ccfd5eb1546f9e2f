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
    }

    public class QueueConfigurationItemsClass : DataItem, IQueueConfigurationItems
    {
        public IQueueDetails QueueDetailsItem { get; set; }
        public QueueOverflowDetailsResponse QueueOverflowDetailsItems { get; set; }
    }

    public class QueueConfigurationItemsResponseClass : Response<QueueConfigurationItemsClass>, QueueConfigurationItemsResponse
    {
        public new IQueueConfigurationItems ResponseItem { get { return Current; } }
    }
}
