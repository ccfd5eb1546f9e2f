/*
 * Joins IQueueDetailsResponse with its event interface in one type. CoClass names
 * QueueDetailsResponseClass as the implementing class, and the GUID is its own.
 */
using System;

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueDetailsResponseClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("E15BF193-97AF-45B5-9524-FF342B9D5091")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueDetailsResponse : BRADATOR.IQueueDetailsResponse, BRADATOR.IQueueDetailsResponse_Event
    {
    }
}
