/*
 * Holds one day's name, type and description, plus a working-day flag and two processed flags,
 * with a text dump and a field-by-field equality check.
 */
using System;


public class DayProcessingData
{
    public string   m_DayName;
    public int      m_DayType;
    public string   m_DayDesc;
    public bool     m_WorkingDay;
    public bool     m_ProcessedForCount;
    public bool     m_ProcessedForTime;

    /// <summary>
    /// New days start as working days with both processed flags cleared.
    /// </summary>
    public DayProcessingData(string DayName, int DayType, string DayDesc)
    {
        m_DayName           = DayName;
        m_DayType           = DayType;
        m_DayDesc           = DayDesc;
        m_WorkingDay        = true;
        m_ProcessedForCount = false;
        m_ProcessedForTime  = false;
    }

    public override string ToString()
    {
        return "DayName: " + m_DayName + ", DayType: " + Convert.ToString(m_DayType) + ", DayDesc: " + m_DayDesc + ", WorkingDay: " + Convert.ToString(m_WorkingDay) +
                ", ProcessedForCount: " + Convert.ToString(m_ProcessedForCount) + ", ProcessedForTime: " + Convert.ToString(m_ProcessedForTime);
    }

    /// <summary>
    /// An overload, not an override of object.Equals: all six fields must match, with names and
    /// descriptions compared by String.Compare, so IgnoreCase applies to those two only. DayObj2
    /// must not be null.
    /// </summary>
    public bool Equals(ref DayProcessingData DayObj2, bool IgnoreCase)
    {
        bool ObjMatch = false;

        if (String.Compare(m_DayName, DayObj2.m_DayName, IgnoreCase) == 0 && m_DayType == DayObj2.m_DayType &&
                String.Compare(m_DayDesc, DayObj2.m_DayDesc, IgnoreCase) == 0 && m_WorkingDay == DayObj2.m_WorkingDay &&
                m_ProcessedForCount == DayObj2.m_ProcessedForCount && m_ProcessedForTime == DayObj2.m_ProcessedForTime)
        {
            ObjMatch = true;
        }

        return ObjMatch;
    }

    /// <summary>
    /// Calls the instance method on DayObj1, so DayObj1 must not be null either.
    /// </summary>
    public static bool Equals(ref DayProcessingData DayObj1, ref DayProcessingData DayObj2, bool IgnoreCase)
    {
        return DayObj1.Equals(ref DayObj2, IgnoreCase);
    }
}
