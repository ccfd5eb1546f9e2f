/*
 * Joins the IQueueOverflowDetails members and its event interface in one type, with
 * QueueOverflowDetailsClass given by CoClass as the implementing class.
 */
using System;

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("C52E97FC-B086-4906-BB88-24A9FFDD81F9")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetails : BRADATOR.IQueueOverflowDetails, BRADATOR.IQueueOverflowDetails_Event
    {
    }
}
