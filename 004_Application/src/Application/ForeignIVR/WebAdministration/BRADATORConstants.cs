// BRADATORConstants: the constants that licensemgt and cucmupgrade name and that no file of the first commit
// declares. The event log category is passed to GlobalLogException as its error code; its value is not known.
public class BRADATORConstants
{
    public enum AdvanceArchitectureEventLogCategory
    {
        AlarmsEvents = 1
    }
}
