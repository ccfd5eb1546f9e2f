/*
 * Lists queue kinds numbered 0 to 14 without gaps to match the native side. UnknownQueue is 0, the
 * value an unset field holds.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2B4096C3-DDE6-4370-B66B-5BFAB5DF45D1")]
    public enum ICDQueueType
    {
        UnknownQueue = 0,
        ACDQueue = 1,
        CallQueue = 2,
        AutoQueue = 3,
        IVRQueue = 4,
        AppQueue = 5,
        ConsoleQueue = 6,
        ServiceQueue = 7,
        WebQueue = 8,
        CampaignQueue = 9,
        EmailQueue = 10,
        CONDQQueue = 11,
        PICKQQueue = 12,
        OutboundQueue = 13,
        WhisperQueue = 14
    }


}
