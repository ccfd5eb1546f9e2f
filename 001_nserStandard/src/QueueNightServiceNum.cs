/// <summary>
/// Pairs a queue's unique reference with its night service number.
/// </summary>
public class QueueNightServiceNum
{
    public string QueueUniqueRef;
    public string NightServiceNum;

    public QueueNightServiceNum()
    {
        
    }

}
