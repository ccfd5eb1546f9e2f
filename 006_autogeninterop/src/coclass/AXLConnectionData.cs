/*
 * Because of CoClass and ComImport, new AXLConnectionData() creates an AXLConnectionDataClass
 * object and returns it as IAXLConnectionData.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F15778A7-A18B-5B72-ABBE-835C2EC0F904")]
    [CoClass(typeof(AXLConnectionDataClass))]
    [ComImport]
    public interface AXLConnectionData : IAXLConnectionData
    {
    }

}
