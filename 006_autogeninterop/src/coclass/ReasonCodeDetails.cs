/*
 * Joins IReasonCodeDetails with its event interface so that a single reference reaches both.
 * CoClass links it to ReasonCodeDetailsClass.
 */
using System;

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.ReasonCodeDetailsClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("0862F757-7B35-4522-87AF-1186E8FBAE92")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface ReasonCodeDetails : BRADATOR.IReasonCodeDetails, BRADATOR.IReasonCodeDetails_Event
    {
    }
}
