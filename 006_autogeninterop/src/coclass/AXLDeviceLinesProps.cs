/*
 * Lets code write new AXLDeviceLinesProps(), which creates AXLDeviceLinesPropsClass through COM
 * and exposes IAXLDeviceLinesProps.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("108443CC-1B36-5217-87B8-F5C1D7A95FE5")]
    [CoClass(typeof(AXLDeviceLinesPropsClass))]
    [ComImport]
    public interface AXLDeviceLinesProps : IAXLDeviceLinesProps
    {
    }

}
