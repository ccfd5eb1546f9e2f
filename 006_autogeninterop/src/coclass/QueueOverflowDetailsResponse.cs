/*
 * Joins IQueueOverflowDetailsResponse and its event interface in one type, tied by CoClass to
 * QueueOverflowDetailsResponseClass, with type library flags set as a raw short.
 */
using System;

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsResponseClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("C8ADE596-6C3F-40D0-B3E1-FFC27DA116B2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetailsResponse : BRADATOR.IQueueOverflowDetailsResponse, BRADATOR.IQueueOverflowDetailsResponse_Event
    {
    }
}
