/*
 * Joins the request interface and its event interface in one type. Unlike the response types, it
 * is marked ComImport, so with CoClass, new QueueOverflowDetailsRequest() creates
 * QueueOverflowDetailsRequestClass.
 */
using System;

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsRequestClass))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0CC98C69-9A7A-45C5-A4A1-D988228EA3A9")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetailsRequest : BRADATOR.IQueueOverflowDetailsRequest, BRADATOR.IQueueOverflowDetailsRequest_Event
    {
    }
}
