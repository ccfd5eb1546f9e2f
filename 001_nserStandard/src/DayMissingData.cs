/// <summary>
/// Pairs a day's name with a flag saying whether that day is missing.
/// </summary>
public class DayMissingData
{
    public string m_DayName;
    public bool   m_DayMissing;

    public DayMissingData(string DayName, bool DayMissing)
    {
        m_DayName = DayName;
        m_DayMissing = DayMissing;
    }
}
