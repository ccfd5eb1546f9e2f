/*
 * Reports read-only server status: four bool flags for the CTI driver, the dynamic and static
 * databases and comms, plus two int counts. Each property read is a separate call to the COM
 * object, so six values shown together may come from slightly different moments.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("5EFB4E64-17CF-5A4F-AF24-099D09571010"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArcServerStatistics
    {
        bool CTIDriverActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool DynamicDBActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool StaticDBActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool CommsActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// These counts are signed ints, unlike the uint counts in IArcLDAPServerStatistics, so
        /// code that combines the two needs a conversion.
        /// </summary>
        int DRTDActiveCalls
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        int ActiveConsoleUsers
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
