/*
 * Result codes for operations, with a fixed GUID for COM. NoErrors is 0 and WinSystemError is the
 * only negative value. The numbering jumps from 40 to 45 and then to 10000, so callers cannot
 * treat the codes as a contiguous range or index arrays by them.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("96773FC7-5975-51A7-B3FB-E56D0AD3ADFC")]
    public enum ReturnCodes
    {
        /// <summary>
        /// WinSystemError is -1, so holding these codes in an unsigned type would lose it.
        /// </summary>
        WinSystemError = -1,
        NoErrors = 0,
        ErrNoData = 1,
        ErrLockFailed = 2,
        ErrObjectNotAssigned = 3,
        ReturnValueSet = 4,
        /// <summary>
        /// A check against NoErrors alone treats NoErrorsOffline, value 5, as a different result,
        /// even though its name marks it as error-free.
        /// </summary>
        NoErrorsOffline = 5,
        ErrNothingSelected = 6,
        NoEnvironmentProperties = 7,
        NoLDAPSyncsActive = 8,
        ErrLDAPSyncsActive = 9,
        ErrTextSyncInProgress = 10,
        ErrDeviceSyncInProgress = 11,
        ErrAXLDataMissing = 12,
        ErrRequestNotExecuted = 13,
        ErrDeviceInUse = 14,
        ErrDevicesInUse = 15,
        ErrInvalidLineHunt = 16,
        ErrDuplicateKey = 17,
        ErrNoGridData = 18,
        ErrInvalidParams = 19,
        ErrPropertyNotSupported = 20,
        ErrInvalidAXLResponse = 21,
        NoSrcMappingDefinitions = 22,
        ErrLicenseAlreadyRegistered = 23,
        ErrInvalidSerialNumber = 24,
        ErrSerialAlreadyInstalled = 25,
        ErrCUCMPluginDisableFailed = 26,
        ErrCUCMPluginEnableFailed = 27,
        ErrServerConnection = 28,
        ErrServerLogin = 29,
        ErrServerDown = 30,
        ErrServerInactive = 31,
        ArcSQLCannotConnect = 32,
        ArcSQLCannotAccessDB = 33,
        DSClientANACommunicationError = 34,
        DSClientANSAuthenticationFailed = 35,
        DSClientANSLDAPBindFailed = 36,
        DSClientANSLDAPInitFailed = 37,
        RequestHandlerANACommunicationError = 38,
        ACMApplicationError = 39,
        NamedObjectNotFound = 40,
        ErrAlreadyReported = 45,
        ErrExceptions = 10000
    }


}
