/*
 * Lets new ArcServerRegistrySettings() create ArcServerRegistrySettingsClass through COM and
 * expose it as IArcServerRegistrySettings.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4AF2C865-CC21-510E-8939-8A695B12E69C")]
    [CoClass(typeof(ArcServerRegistrySettingsClass))]
    [ComImport]
    public interface ArcServerRegistrySettings : IArcServerRegistrySettings
    {
    }

}
