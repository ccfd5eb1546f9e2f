/*
 * With ComImport and CoClass, new AXLDeviceLinesPropsRequest() creates an
 * AXLDeviceLinesPropsRequestClass object and returns it as IAXLDeviceLinesPropsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4A668654-F9C0-575A-B667-15D970CCA4F3")]
    [CoClass(typeof(AXLDeviceLinesPropsRequestClass))]
    [ComImport]
    public interface AXLDeviceLinesPropsRequest : IAXLDeviceLinesPropsRequest
    {
    }

}
