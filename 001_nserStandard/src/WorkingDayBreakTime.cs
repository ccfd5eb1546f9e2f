/*
 * Holds one break period in a working day: its item index and its from and to times.
 */
using System;

public class WorkingDayBreakTime
{
    public int    m_BreakItemIndex;
    public DateTime m_FromTime;
    public DateTime m_ToTime;

    public WorkingDayBreakTime(int BreakItemIndex, DateTime FromTime, DateTime ToTime)
    {
        m_BreakItemIndex = BreakItemIndex;
        m_FromTime       = FromTime;
        m_ToTime         = ToTime;
    }
}
