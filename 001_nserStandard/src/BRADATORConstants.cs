/// <summary>
/// Event log categories that pages pass as the error code of GlobalLogException (cucmupgrade, licensemgt).
/// </summary>
public static class BRADATORConstants
{
    public enum AdvanceArchitectureEventLogCategory
    {
        AlarmsEvents = 10200
    }
}
