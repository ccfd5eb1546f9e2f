using System;
using System.Collections.Generic;
using BRADATOR;

// NightServiceConfigMgr is called by queuemgt and generalproperties (Enterprise edition only) but is not among the
// parts shipped; written here from its callers and the data classes beside it. The night service of a queue is its
// business-hours breaks (ICDConfigurationType.BHBreaksConfiguration): one break detail per day of the week, and break
// items redirecting the queue's calls to its night-service number (environment property NS_Number of the queue) on
// the whole of a non-working day and outside the working hours of a working day (WEBCONFIG properties NS_WD_D0..D6,
// NS_From_Time, NS_To_Time). The rules select what UpdateNightServiceConfig applies:
//  WorkingDaysRule       - the breaks of a queue with a night-service number are laid out anew from the working days and hours;
//  NightServiceNumRule   - the breaks of a queue with a night-service number redirect to that number;
//  NoNightServiceNumRule - a queue without a night-service number has no breaks.
public class NightServiceConfigMgr
{
    BRADATORRequestManager m_BRADATORRequestMgr;

    public bool WorkingDaysRule;
    public bool NoNightServiceNumRule;
    public bool NightServiceNumRule;

    // The queues to configure, with their night-service numbers once the queue properties are loaded
    List<QueueNightServiceNum> m_Queues;
    // Sunday (NS_WD_D0) to Saturday (NS_WD_D6); a day whose property is missing stays a working day
    DayProcessingData[] m_Days;
    // The working hours; MinValue when not set (a working day then has no break)
    DateTime m_FromTime;
    DateTime m_ToTime;

    // A break time is a COM DATE holding only the time of day
    static readonly DateTime TIME_BASE = new DateTime(1899, 12, 30);
    static readonly string[] DAY_DESC = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

    public NightServiceConfigMgr(ref BRADATORRequestManager RequestMgr)
    {
        m_BRADATORRequestMgr = RequestMgr;
        m_Queues = new List<QueueNightServiceNum>();
        // The array index, the DayType passed in and the NS_WD_D suffix are the same number, 0 for
        // Sunday. UpdateQueue indexes MissingDays by DayType and relies on this.
        m_Days = new DayProcessingData[DAY_DESC.Length];
        for (int i = 0; i < DAY_DESC.Length; i++)
            m_Days[i] = new DayProcessingData("NS_WD_D" + i, i, DAY_DESC[i]);
        m_FromTime = DateTime.MinValue;
        m_ToTime = DateTime.MinValue;
    }

    // Configure only the queue just saved
    public ReturnCodes CopyFromQueueDetails(ref QueueDetailsClass QueueDetails, bool Lock)
    {
        // Its night-service number is filled only by LoadQueueProperties, which must run after
        // this.
        QueueNightServiceNum Queue = new QueueNightServiceNum();

        Queue.QueueUniqueRef = QueueDetails.QueueUniqueRef;
        // The list holds only this queue afterwards.
        m_Queues.Clear();
        m_Queues.Add(Queue);
        return ReturnCodes.NoErrors;
    }

    // Configure every queue
    public ReturnCodes LoadQueues(bool Lock)
    {
        ConfigurationRequestClass CfgRequest = null;
        QueueConfigurationItemsResponseClass QueuesResponse = null;
        QueueNightServiceNum Queue = null;
        ReturnCodes retCode = ReturnCodes.NoErrors;

        retCode = m_BRADATORRequestMgr.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
        if (retCode != ReturnCodes.NoErrors)
            return retCode;
        // The lock taken above is released on every path from here, the early return included.
        try
        {
            CfgRequest = new ConfigurationRequestClass();
            CfgRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
            CfgRequest.RequestItem.CfgPReference = string.Empty;
            CfgRequest.RequestItem.CfgType = ICDConfigurationType.QueueConfiguration;
            // At most 1000 queues are read.
            CfgRequest.RequestItem.MaxRecords = 1000;
            retCode = m_BRADATORRequestMgr.ExecuteRequest(CfgRequest);
            if (retCode != ReturnCodes.NoErrors)
                return retCode;

            // Cleared only after a successful read, so a failed read keeps the previous list.
            m_Queues.Clear();
            QueuesResponse = (QueueConfigurationItemsResponseClass)CfgRequest.Response;
            QueuesResponse.Reset();
            while (QueuesResponse.Next() == ReturnCodes.NoErrors)
            {
                Queue = new QueueNightServiceNum();
                Queue.QueueUniqueRef = ((QueueConfigurationItemsClass)QueuesResponse.ResponseItem).QueueDetailsItem.QueueUniqueRef;
                m_Queues.Add(Queue);
            }
        }
        finally
        {
            m_BRADATORRequestMgr.UnlockWrite(Lock);
        }
        return retCode;
    }

    // The working days and hours, and the night-service number of each queue
    public ReturnCodes LoadQueueProperties(bool Lock)
    {
        ConfigurationRequestClass CfgRequest = null;
        EnvironmentPropertyResponseClass PropResponse = null;
        EnvironmentPropertyClass Prop = null;
        ReturnCodes retCode = ReturnCodes.NoErrors;

        retCode = m_BRADATORRequestMgr.LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
        if (retCode != ReturnCodes.NoErrors)
            return retCode;
        try
        {
            CfgRequest = new ConfigurationRequestClass();
            CfgRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
            CfgRequest.RequestItem.CfgPReference = string.Empty;
            CfgRequest.RequestItem.CfgType = ICDConfigurationType.EnvironmentPropConfiguration;
            CfgRequest.RequestItem.MaxRecords = 1000;
            retCode = m_BRADATORRequestMgr.ExecuteRequest(CfgRequest);
            if (retCode != ReturnCodes.NoErrors)
                return retCode;

            // Cleared first so a queue with no NS_Number property ends with none. UpdateQueue then
            // treats it as having no night service.
            foreach (QueueNightServiceNum Queue in m_Queues)
                Queue.NightServiceNum = string.Empty;
            PropResponse = (EnvironmentPropertyResponseClass)CfgRequest.Response;
            PropResponse.Reset();
            while (PropResponse.Next() == ReturnCodes.NoErrors)
            {
                Prop = (EnvironmentPropertyClass)PropResponse.ResponseItem;
                // WEBCONFIG rows hold the shared working days and hours. NS_Number rows are
                // matched to queues by their unique.
                if (Prop.PropertyUnique == "WEBCONFIG")
                {
                    foreach (DayProcessingData Day in m_Days)
                    {
                        // Only Y makes a working day; any other value, empty included, makes it
                        // non-working.
                        if (Prop.PropertyName == Day.m_DayName)
                            Day.m_WorkingDay = Prop.PropertyData == "Y";
                    }
                    // An empty value leaves the time as it was. TimeSpan.Parse throws on text it
                    // cannot read, and the exception reaches the caller after the lock is
                    // released.
                    if (Prop.PropertyName == "NS_From_Time" && !string.IsNullOrEmpty(Prop.PropertyData))
                        m_FromTime = TIME_BASE + TimeSpan.Parse(Prop.PropertyData);
                    if (Prop.PropertyName == "NS_To_Time" && !string.IsNullOrEmpty(Prop.PropertyData))
                        m_ToTime = TIME_BASE + TimeSpan.Parse(Prop.PropertyData);
                }
                else if (Prop.PropertyName == "NS_Number")
                {
                    // Queues must already be loaded. A number for a queue not in the list is
                    // dropped.
                    foreach (QueueNightServiceNum Queue in m_Queues)
                    {
                        // Queue references match without regard to case.
                        if (string.Compare(Queue.QueueUniqueRef, Prop.PropertyUnique, true) == 0)
                            Queue.NightServiceNum = Prop.PropertyData;
                    }
                }
            }
        }
        finally
        {
            m_BRADATORRequestMgr.UnlockWrite(Lock);
        }
        return retCode;
    }

    // Writes each loaded queue's breaks as the rules say
    public ReturnCodes UpdateNightServiceConfig()
    {
        ReturnCodes retCode = ReturnCodes.NoErrors;

        retCode = m_BRADATORRequestMgr.LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
        if (retCode != ReturnCodes.NoErrors)
            return retCode;
        try
        {
            // Stops at the first failing queue. Queues before it keep their changes.
            foreach (QueueNightServiceNum Queue in m_Queues)
            {
                retCode = UpdateQueue(Queue);
                if (retCode != ReturnCodes.NoErrors)
                    break;
            }
        }
        finally
        {
            m_BRADATORRequestMgr.UnlockWrite(true);
        }
        return retCode;
    }

    // The breaks of a working day: before and after the working hours
    List<WorkingDayBreakTime> WorkingDayBreaks()
    {
        List<WorkingDayBreakTime> Breaks = new List<WorkingDayBreakTime>();
        // The last second of the day; no break ends later.
        DateTime DayEnd = TIME_BASE + new TimeSpan(23, 59, 59);

        // Without both times, a working day gets no break at all.
        if (m_FromTime == DateTime.MinValue || m_ToTime == DateTime.MinValue)
            return Breaks;
        // Example: 08:00 to 17:00 gives break 0 from 00:00 to 08:00 and break 1 from 17:00 to
        // 23:59:59. A start at 00:00 drops the first break, and the second becomes index 0, since
        // indices follow Breaks.Count.
        if (m_FromTime > TIME_BASE)
            Breaks.Add(new WorkingDayBreakTime(Breaks.Count, TIME_BASE, m_FromTime));
        if (m_ToTime < DayEnd)
            Breaks.Add(new WorkingDayBreakTime(Breaks.Count, m_ToTime, DayEnd));
        return Breaks;
    }

    ReturnCodes UpdateQueue(QueueNightServiceNum Queue)
    {
        ConfigurationRequestClass CfgRequest = null;
        BHBreaksConfigurationItemsResponseClass BreaksResponse = null;
        BHBreaksConfigurationItemsClass BreaksItem = null;
        BHBreakItemResponseClass ItemsResponse = null;
        BHBreakDetailsRequestClass DetailsRequest = null;
        BHBreakDetailsClass Details = null;
        BHBreakItemRequestClass DeleteRequest = null;
        BHBreakItemRequestClass UpdateRequest = null;
        BHBreakItemClass Item = null;
        List<BHBreakItemClass> Existing = new List<BHBreakItemClass>();
        List<DayMissingData> MissingDays = new List<DayMissingData>();
        List<WorkingDayBreakTime> Breaks = null;
        bool HasNightService = !string.IsNullOrEmpty(Queue.NightServiceNum);
        ReturnCodes retCode = ReturnCodes.NoErrors;

        // The queue's breaks as they are
        CfgRequest = new ConfigurationRequestClass();
        CfgRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
        CfgRequest.RequestItem.CfgPReference = Queue.QueueUniqueRef;
        CfgRequest.RequestItem.CfgType = ICDConfigurationType.BHBreaksConfiguration;
        // At most one break detail per day.
        CfgRequest.RequestItem.MaxRecords = DAY_DESC.Length;
        retCode = m_BRADATORRequestMgr.ExecuteRequest(CfgRequest);
        if (retCode != ReturnCodes.NoErrors)
            return retCode;

        // Every day starts out missing; a day whose detail is read back is cleared below.
        foreach (DayProcessingData Day in m_Days)
        {
            Day.m_ProcessedForCount = false;
            Day.m_ProcessedForTime = false;
            MissingDays.Add(new DayMissingData(Day.m_DayName, true));
        }
        BreaksResponse = (BHBreaksConfigurationItemsResponseClass)CfgRequest.Response;
        BreaksResponse.Reset();
        while (BreaksResponse.Next() == ReturnCodes.NoErrors)
        {
            BreaksItem = (BHBreaksConfigurationItemsClass)BreaksResponse.ResponseItem;
            // DayType must be 0 to 6 here, or the indexing throws.
            MissingDays[BreaksItem.BHBreakDetailsItem.DayType].m_DayMissing = false;
            ItemsResponse = (BHBreakItemResponseClass)BreaksItem.BHBreakItems;
            ItemsResponse.Reset();
            while (ItemsResponse.Next() == ReturnCodes.NoErrors)
                Existing.Add((BHBreakItemClass)ItemsResponse.ResponseItem);
        }

        // Deletes and updates are gathered for all days and sent at the end, deletes first.
        DeleteRequest = new BHBreakItemRequestClass();
        DeleteRequest.RequestSubType = RequestSubTypes.ReqSTypeBHBreakItemDelete;
        DeleteRequest.Clear();
        UpdateRequest = new BHBreakItemRequestClass();
        UpdateRequest.RequestSubType = RequestSubTypes.ReqSTypeBHBreakItemUpdate;
        UpdateRequest.Clear();

        // Without a number, only NoNightServiceNumRule applies. With one, WorkingDaysRule takes
        // precedence over NightServiceNumRule. If no applicable rule is set, nothing is written.
        if (!HasNightService)
        {
            // No night service: no breaks
            if (NoNightServiceNumRule)
            {
                foreach (BHBreakItemClass Old in Existing)
                {
                    DeleteRequest.AddInfoItems(1);
                    DeleteRequest.Last();
                    ((BHBreakItemClass)DeleteRequest.RequestItem).CopyFrom(Old.NativeObject, DataSourceTypes.NativeDataItem);
                }
            }
        }
        else if (WorkingDaysRule)
        {
            // A break detail for each day that has none
            DetailsRequest = new BHBreakDetailsRequestClass();
            DetailsRequest.RequestSubType = RequestSubTypes.ReqSTypeBHBreakDetailsUpdate;
            DetailsRequest.Clear();
            foreach (DayProcessingData Day in m_Days)
            {
                if (!MissingDays[Day.m_DayType].m_DayMissing)
                    continue;
                DetailsRequest.AddInfoItems(1);
                DetailsRequest.Last();
                Details = (BHBreakDetailsClass)DetailsRequest.RequestItem;
                Details.QueueUniqueRef = Queue.QueueUniqueRef;
                Details.DayType = Day.m_DayType;
                Details.DayDesc = Day.m_DayDesc;
            }
            // Sent only when some day lacked a detail. It goes before any break item is deleted or
            // written, and a failure returns before them.
            if (((IEnumerator)DetailsRequest).Count > 0)
            {
                retCode = m_BRADATORRequestMgr.ExecuteRequest(DetailsRequest);
                if (retCode != ReturnCodes.NoErrors)
                    return retCode;
            }

            // The day's breaks laid out anew; a former break beyond their count goes
            foreach (DayProcessingData Day in m_Days)
            {
                if (Day.m_WorkingDay)
                    Breaks = WorkingDayBreaks();
                else
                {
                    // A non-working day has one break covering the whole day, at index 0.
                    Breaks = new List<WorkingDayBreakTime>();
                    Breaks.Add(new WorkingDayBreakTime(0, TIME_BASE, TIME_BASE + new TimeSpan(23, 59, 59)));
                }
                foreach (BHBreakItemClass Old in Existing)
                {
                    // Items at indices still in use are overwritten by the update below with the
                    // same index; only surplus indices are deleted. Example: a day that had two
                    // breaks and becomes non-working loses index 1 and has index 0 rewritten.
                    if (Old.DayType == Day.m_DayType && Old.BreakItemIndex >= Breaks.Count)
                    {
                        DeleteRequest.AddInfoItems(1);
                        DeleteRequest.Last();
                        ((BHBreakItemClass)DeleteRequest.RequestItem).CopyFrom(Old.NativeObject, DataSourceTypes.NativeDataItem);
                    }
                }
                Day.m_ProcessedForCount = true;
                foreach (WorkingDayBreakTime Break in Breaks)
                {
                    UpdateRequest.AddInfoItems(1);
                    UpdateRequest.Last();
                    Item = (BHBreakItemClass)UpdateRequest.RequestItem;
                    Item.QueueUniqueRef = Queue.QueueUniqueRef;
                    Item.DayType = Day.m_DayType;
                    Item.BreakItemIndex = Break.m_BreakItemIndex;
                    Item.FromTime = Break.m_FromTime;
                    Item.ToTime = Break.m_ToTime;
                    Item.BreakDestination = Queue.NightServiceNum;
                }
                Day.m_ProcessedForTime = true;
            }
        }
        else if (NightServiceNumRule)
        {
            // The breaks as they are, redirected to the night-service number
            foreach (BHBreakItemClass Old in Existing)
            {
                // Exact comparison; items already pointing to the number are not resent.
                if (Old.BreakDestination == Queue.NightServiceNum)
                    continue;
                UpdateRequest.AddInfoItems(1);
                UpdateRequest.Last();
                Item = (BHBreakItemClass)UpdateRequest.RequestItem;
                Item.CopyFrom(Old.NativeObject, DataSourceTypes.NativeDataItem);
                Item.BreakDestination = Queue.NightServiceNum;
            }
        }

        // If the delete fails, the updates are not sent.
        if (((IEnumerator)DeleteRequest).Count > 0)
        {
            retCode = m_BRADATORRequestMgr.ExecuteRequest(DeleteRequest);
            if (retCode != ReturnCodes.NoErrors)
                return retCode;
        }
        if (((IEnumerator)UpdateRequest).Count > 0)
            retCode = m_BRADATORRequestMgr.ExecuteRequest(UpdateRequest);
        return retCode;
    }
}
