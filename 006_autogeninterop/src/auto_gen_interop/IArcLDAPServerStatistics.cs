/*
 * Reports read-only LDAP server figures: two unsigned counts of sources, a CTStateType state and
 * two database status flags. Each getter is its own call to the COM object, so the five values are
 * not one snapshot.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("43A343C9-148B-5E13-931D-AC2A9B96C20F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IArcLDAPServerStatistics
    {
        /// <summary>
        /// Both counts are uint, so neither can be negative, and subtracting the larger from the
        /// smaller wraps around instead of going below zero.
        /// </summary>
        uint ActiveSynchSources
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        CTStateType PrimaryMSIState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool DynamicDBStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        bool StaticDBStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        uint ActiveSources
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
