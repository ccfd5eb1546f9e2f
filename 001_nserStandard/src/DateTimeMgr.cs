/*
 * StrToTime returns the current local time; TimeToStr does nothing.
 */
using System;

using BRADATOR;

public class DateTimeMgr
{
    public DateTimeMgr()
    {
    }

    public static DateTime StrToTime()
    {
        return DateTime.Now;
    }

    public static void TimeToStr()
    {
    }

}
