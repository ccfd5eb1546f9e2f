/*
 * Wraps a SystemInitializerClass for a web application, forwarding lifecycle, status and logging
 * calls to it and serializing work through one ReaderWriterLock. The expected order is
 * constructor, InitializeObject (which creates both the lock and the initializer), then requests,
 * then FinalizeObject, which drops both. Before initialization or after finalization, locked calls
 * get ErrObjectNotAssigned from the lock helpers instead of a lock. Public operations take the
 * write lock when their Lock argument is true and call one another with Lock false, so only the
 * outermost call acquires and releases it. Exceptions are caught and passed to GlobalLogException
 * with a tracking code naming the last step reached, and the last request error is kept in the
 * m_LocalLastError, m_ErrorCode and m_ErrorString trio.
 */
using System;
using System.Threading;
using System.Web;
using BRADATOR;

public class BRADATORInitializer : IClientEventLogger, IBaseAutoObject
{
    /// <summary>
    /// One-character module id built from ModuleIDs.ManagementModule; passed as the module argument
    /// to most log calls, while the catch blocks of InitializeObject, FinalizeObject and
    /// ExecuteRequest pass "WEB_UI" instead.
    /// </summary>
    protected   string                          m_ModuleID;

    /// <summary>
    /// Created in InitializeObject and set to null in FinalizeObject; the status properties and
    /// logging methods check it for null and fall back to false, 0 or doing nothing, so logging
    /// before initialization or after finalization is dropped.
    /// </summary>
    protected   SystemInitializerClass          m_SystemInitializer;                        // System.
    /// <summary>
    /// Copied from the initializer during InitializeObject, so SystemVersion keeps reporting it
    /// after FinalizeObject has dropped the initializer.
    /// </summary>
    protected   string                          m_SystemVersion;
    /// <summary>
    /// Application state passed in by the host; LoadLicenseInfo(bool) stores the loaded license in
    /// it under "ProductLicense".
    /// </summary>
    protected   HttpApplicationState            m_Application;

    /// <summary>
    /// Assigned from outside through BRADATORRequestMgr; ValidateLoginAttempt takes its write lock
    /// nested inside this object's lock, and FinalizeObject clears it.
    /// </summary>
    protected   BRADATORRequestManager              m_BRADATORRequestMgr;
    /// <summary>
    /// Created only in InitializeObject and nulled at the end of FinalizeObject; while null, the
    /// four lock helpers return ErrObjectNotAssigned when asked to lock or unlock.
    /// </summary>
    protected   ReaderWriterLock                m_LockObj;

    /// <summary>
    /// Integer flag set to CommonDefs.TRUE by FinalizeObject and written through
    /// Interlocked.Exchange in the Finalizing setter.
    /// </summary>
    protected   int                             m_Finalizing;

    /// <summary>
    /// Last request error, error code and message; ResetErrors sets them to NoErrors, -1 and empty,
    /// and LockRead and LockWrite call ResetErrors after acquiring when resetErrors is true.
    /// </summary>
    protected   ReturnCodes                     m_LocalLastError;                           // Error variables.
    protected   int                             m_ErrorCode;
    protected   string                          m_ErrorString;

    /// <summary>
    /// Only records the application state and module id; the lock and the initializer stay null
    /// until InitializeObject, so lock-taking operations get ErrObjectNotAssigned before then.
    /// </summary>
    public BRADATORInitializer(ref HttpApplicationState ApplicationState)                                       // CTOR.
    {
        m_ModuleID = Convert.ToChar(ModuleIDs.ManagementModule).ToString();
        m_SystemInitializer = null;

        this.m_Application = ApplicationState;
        m_BRADATORRequestMgr = null;
        m_LockObj =      null;
        m_Finalizing = 0;

        ResetErrors();
    }

    /// <summary>
    /// Takes the cached version first, then the live initializer's value, and reports
    /// LBL_UNAVAILABLE when neither exists, as before InitializeObject.
    /// </summary>
    public string SystemVersion
    {
        get {
            if (!string.IsNullOrEmpty(m_SystemVersion))
                return m_SystemVersion;
            if (m_SystemInitializer != null)
                return m_SystemInitializer.SystemVersion;
            return stringconstants.LBL_UNAVAILABLE;
        }
    }

    public BRADATORRequestManager BRADATORRequestMgr
    {
        get { return m_BRADATORRequestMgr; }
        set { m_BRADATORRequestMgr = value; }
    }

    public int Finalizing
    {
        get { return m_Finalizing; }
        // The setter writes atomically with Interlocked.Exchange; the getter is a plain read.
        set { Interlocked.Exchange(ref m_Finalizing, value); }
    }

    public ReturnCodes LocalLastError
    {
        get { return m_LocalLastError; }
        set { m_LocalLastError = value; }
    }

    public int ErrorCode
    {
        get { return m_ErrorCode; }
        set { m_ErrorCode = value; }
    } 

    public string ErrorString
    {
        get { return m_ErrorString; }
        set { m_ErrorString = value; }
    }


    //*****  PROTOCOL        *****************************************************************************************************************************************

    public SystemInitializerClass  SystemInitializerObj
    {
        get { return m_SystemInitializer; }
    }

    public bool AutoInitialize
    {
        get { return (m_SystemInitializer != null) ? m_SystemInitializer.AutoInitialize : false; }        // Inherited from IBaseAutoObject.
    }

    public bool Finalized                                                                                 // Inherited from IBaseAutoObject.
    {
        get { return (m_SystemInitializer != null) ? m_SystemInitializer.Finalized : false; }
    }

    public bool Initialized                                                                               // Inherited from IBaseAutoObject.
    {
        get { return (m_SystemInitializer != null) ? m_SystemInitializer.Initialized : false; }
    }

    /// <summary>
    /// Forwards to the initializer; without one the getter yields the zero value of ReturnCodes and
    /// the setter discards the value.
    /// </summary>
    public ReturnCodes LastError                                                                           // Inherited from IBaseAutoObject.
    {
        get { if (m_SystemInitializer != null)
                  return m_SystemInitializer.LastError;
              else return 0;
        }
        set { if (m_SystemInitializer != null)
                  m_SystemInitializer.LastError = value;
        }
    }

    public uint NativeObject           // Inherited from IBaseAutoObject.
    {
        get {
            if (m_SystemInitializer != null)
                return m_SystemInitializer.NativeObject;
            else return 0;
        }
    }

    public int ReferenceCount         // Inherited from IBaseAutoObject.
    {
        get {
            if (m_SystemInitializer != null)
                return m_SystemInitializer.ReferenceCount;
            else return 0;
        }
    }


    //*****  CLASS        *********************************************************************************************************************************************

    public ReturnCodes InitializeObject()                   // Inherited from IBaseAutoObject.
    {
        // Returns the initializer's own InitializeObject result, or ErrExceptions if anything
        // throws; an exception while constructing SystemInitializerClass is not logged anywhere,
        // since GlobalLogException forwards only to an existing initializer.
        ReturnCodes      iRC           = ReturnCodes.WinSystemError;
        int              iTrackingCode = 101;

        try
        {
            m_LockObj = new ReaderWriterLock();
            iTrackingCode = 110;
            m_SystemInitializer = new SystemInitializerClass();

            iTrackingCode = 120;
            if (m_SystemInitializer != null)
            {
                iRC = m_SystemInitializer.InitializeObject();
                iTrackingCode = 130;
                // Cached here so SystemVersion can still answer after FinalizeObject sets
                // m_SystemInitializer to null.
                m_SystemVersion = m_SystemInitializer.SystemVersion;
            }
            else
                iRC = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10060, iTrackingCode, "WEB_UI",               this.GetType().Name,  "BRADATORInitializer.InitializeObject", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        return iRC;
    }

    public ReturnCodes FinalizeObject()
    {
        // Tears down under the write lock: a lock failure is only logged and teardown goes on, and
        // the method ends with NoErrors whatever the initializer's FinalizeObject returned, giving
        // ErrExceptions only when an exception escapes.
        ReturnCodes      iRC           = ReturnCodes.WinSystemError;
        int              iTrackingCode = 101;
        try
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.FinalizeObject: Object finalizing", "", "");
            iRC = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                   GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.FinalizeObject: Lock failure", "", "");
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {
                // Set while the write lock is held, if it was acquired, before the initializer is
                // released.
                this.Finalizing = CommonDefs.TRUE;
                iTrackingCode = 110;
                System.GC.Collect();

                if (m_SystemInitializer != null)
                {     iTrackingCode = 120;
                    iRC = m_SystemInitializer.FinalizeObject();
                    // From here on GlobalLogException has no target, so a later exception in this
                    // method is caught but not logged.
                    m_SystemInitializer = null;
                }
                m_BRADATORRequestMgr = null;
            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                // UnlockWrite releases only when this thread holds the writer lock, so it does
                // nothing when the LockWrite above failed.
                UnlockWrite(true);
            }

            iTrackingCode = 130;

            // Dropped only after UnlockWrite so the release above still had a lock to act on;
            // afterwards locked operations get ErrObjectNotAssigned.
            m_LockObj = null;
            System.GC.Collect();
            iRC = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10070, iTrackingCode, "WEB_UI",               this.GetType().Name,  "BRADATORInitializer.FinalizeObject", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        return iRC;
    }

    public ReturnCodes Validate()                                                                       // Inherited from IBaseAutoObject.
    {
        // Performs no checks and returns NoErrors.
        return ReturnCodes.NoErrors;
    }

    public ReturnCodes ResetObject()                                                                    // Inherited from IBaseAutoObject.
    {
        return ReturnCodes.NoErrors;
    }

    public string ToStr()
    {
        return this.GetType().Name;
    }

    /// <summary>
    /// With Lock false it does nothing and returns NoErrors, and resetErrors is then ignored. With
    /// Lock true it acquires a reader lock unless this thread already holds one, waiting up to
    /// millisecondsTimeout; a timeout throws inside AcquireReaderLock, which is logged and leaves
    /// the result at ErrLockFailed.
    /// </summary>
    public ReturnCodes LockRead(bool Lock, int millisecondsTimeout, bool resetErrors)                   // Inherited from IBaseAutoObject.
    {
        int             iTrackingCode = 101;
        ReturnCodes     iRC           = ReturnCodes.ErrLockFailed;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    iTrackingCode = 110;
                    // Acquire is skipped when this thread already holds a reader lock, so a nested
                    // request adds no hold and a single UnlockRead releases it.
                    if (!m_LockObj.IsReaderLockHeld)
                        m_LockObj.AcquireReaderLock(millisecondsTimeout);
                    iTrackingCode = 120;
                    iRC = ReturnCodes.NoErrors;

                    if (resetErrors)
                        ResetErrors();
                }
                else         // Lock was expected but does not exist.
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.LockRead", ex.GetType().FullName, ex.ToString());
        }
        return iRC;
    }

    /// <summary>
    /// Releases one reader hold only if this thread has one; with Lock true but no lock object it
    /// returns ErrObjectNotAssigned, and an exception gives WinSystemError after logging.
    /// </summary>
    public ReturnCodes UnlockRead(bool Lock)                                    // Inherited from IBaseAutoObject.
    {
        int             iTrackingCode = 101;
        ReturnCodes     iRC           = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    if (m_LockObj.IsReaderLockHeld)
                        m_LockObj.ReleaseReaderLock();
                    iRC = ReturnCodes.NoErrors;
                }
                else         // Lock was expected but does not exist.
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.UnlockRead", ex.GetType().FullName, ex.ToString());
        }
        return iRC;
    }

    /// <summary>
    /// Same contract as LockRead but for the writer lock; the locked public operations go through
    /// it with CommonDefs.LOCK_TIMEOUT and treat any result other than S_OK as a lock failure. On
    /// timeout the exception is logged with tracking code 110 and ErrLockFailed is returned.
    /// </summary>
    public ReturnCodes LockWrite(bool Lock, int millisecondsTimeout, bool resetErrors)          // Inherited from IBaseAutoObject.
    {
        int             iTrackingCode = 101;
        ReturnCodes     iRC           = ReturnCodes.ErrLockFailed;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    iTrackingCode = 110;
                    // An already held writer lock is not acquired again, so the writer count stays
                    // at one; an inner call passing Lock true and then running UnlockWrite(true)
                    // would release the outer caller's lock early, which is why nested calls here
                    // pass Lock false.
                    if (!m_LockObj.IsWriterLockHeld)
                          m_LockObj.AcquireWriterLock(millisecondsTimeout);
                    iTrackingCode = 120;
                    iRC = ReturnCodes.NoErrors;

                    if (resetErrors)
                        ResetErrors();
                }
                else        // Lock was expected but does not exist.
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.LockWrite", ex.GetType().FullName, ex.ToString());
        }
        return iRC;
    }

    /// <summary>
    /// Releases the writer lock only if this thread holds it, which lets finally blocks call it
    /// unconditionally; returns ErrObjectNotAssigned when Lock is true but no lock exists.
    /// </summary>
    public ReturnCodes UnlockWrite(bool Lock)                                   // Inherited from IBaseAutoObject.
    {
        int             iTrackingCode = 101;
        ReturnCodes     iRC           = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    if (m_LockObj.IsWriterLockHeld)
                        m_LockObj.ReleaseWriterLock();
                    iRC = ReturnCodes.NoErrors;
                }
                else         // Lock was expected but does not exist.
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.UnlockWrite", ex.GetType().FullName, ex.ToString());
        }
        return iRC;
    }

    public bool LoggerInitialized                                                   // Inherited from IBaseAutoObject.
    {
        get { return (m_SystemInitializer != null) ? m_SystemInitializer.LoggerInitialized : false; }
    }

    public ReturnCodes InitializeLogger()
    {
        // Does nothing and returns WinSystemError; the logging methods below forward to the
        // initializer instead.
        return ReturnCodes.WinSystemError;
    }

    public ReturnCodes FinalizeLogger()
    {
        return ReturnCodes.WinSystemError;
    }

    public void LogEvent(LogLevels LogLevel, int DebugCode, string ModuleID, string ClassName, string FunctionName, string LogString)
    {
        if (m_SystemInitializer != null)
            m_SystemInitializer.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
    }

    public void LogException(int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_SystemInitializer != null)
            m_SystemInitializer.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }

    /// <summary>
    /// Forwards only while m_SystemInitializer exists, so before InitializeObject and after
    /// FinalizeObject the entry is silently dropped; every catch block in this class reports
    /// through it.
    /// </summary>
    public void GlobalLogException(int ErrorCode, int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_SystemInitializer != null)
            m_SystemInitializer.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }


    //*****  CUSTOM        ********************************************************************************************************************************************

    public void ResetErrors()
    {
        this.m_LocalLastError =  ReturnCodes.NoErrors;
        // -1 marks no error code; ExecuteRequest and LoadLicenseInfo start their local error
        // values from the same defaults.
        this.m_ErrorCode =       -1;
        this.m_ErrorString =     string.Empty;
    }

    /// <summary>
    /// Copies the request's status into the error trio, and a null request leaves the trio
    /// unchanged. The request must implement both IBaseAutoObject and IAPIError; if the second cast
    /// fails, m_LocalLastError has already been overwritten while code and string keep their old
    /// values, and the InvalidCastException is only logged.
    /// </summary>
    protected void AssignErrors(IRequest RequestObj)
    {
        IBaseAutoObject           ObjItemBase = null;
        IAPIError                 ObjItemAPI  = null;

        try
        {
            if (RequestObj != null)
            {
                ObjItemBase = (IBaseAutoObject)RequestObj;
                this.m_LocalLastError = ObjItemBase.LastError;

                ObjItemAPI  = (IAPIError)RequestObj;
                this.m_ErrorCode      = ObjItemAPI.ErrorCode;
                this.m_ErrorString    = ObjItemAPI.ErrorString;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, 0, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.AssignErrors", ex.GetType().FullName, ex.ToString());
            return;
        }
        finally
        {
            ObjItemAPI  = null;
            ObjItemBase = null;
        }
    }

    public void AssignErrors(ReturnCodes LastErrorVal, int ErrorCodeVal, string ErrorStringVal)
    {
        this.m_LocalLastError = LastErrorVal;
        this.m_ErrorCode      = ErrorCodeVal;
        this.m_ErrorString    = ErrorStringVal;
    }

    /// <summary>
    /// Returns LastError rather than the initializer's code: for a non-null request that is the
    /// request's own LastError, with ErrorCode and ErrorString taken from it too; for a null
    /// request it is the initializer's return code. A lock failure returns ErrLockFailed with the
    /// outputs still at 0, -1 and empty, and any exception, including one from a null
    /// m_SystemInitializer, yields ErrExceptions.
    /// </summary>
    public ReturnCodes ExecuteRequest(IRequest RequestObj, out ReturnCodes LastError, out int ErrorCode, out string ErrorString, bool Lock)       // Execute request.
    {
        ReturnCodes               iRC           = ReturnCodes.WinSystemError;
        int                       iTrackingCode = 101;
        IBaseAutoObject           ObjItemBase   = null;
        IAPIError                 ObjItemAPI    = null;

        // Outputs get defaults first so they are assigned on every return path, including the
        // early lock-failure return.
        LastError = 0;
        ErrorCode = -1;
        ErrorString = string.Empty;
        try
        {
            // Passing resetErrors true clears this object's error trio only when Lock is true,
            // since LockWrite returns before resetting when Lock is false.
            iRC = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.ExecuteRequest: Lock failure", "", "");
                return ReturnCodes.ErrLockFailed;
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {
                iTrackingCode = 110;
                iRC = m_SystemInitializer.ExecuteRequest(RequestObj);
                iTrackingCode = 120;
                if (RequestObj != null)
                {
                    iTrackingCode = 130;
                    // These casts throw InvalidCastException if the request lacks either
                    // interface; the catch below then reports ErrExceptions, while the unlock in
                    // the inner finally still runs.
                    ObjItemBase = (IBaseAutoObject)RequestObj;
                    iTrackingCode = 140;
                    LastError =  ObjItemBase.LastError;
                    
                    iTrackingCode = 150;
                    ObjItemAPI  = (IAPIError)RequestObj;
                    iTrackingCode = 160;
                    ErrorCode   = ObjItemAPI.ErrorCode;
                    ErrorString = ObjItemAPI.ErrorString;
                }
                else
                {
                    iTrackingCode = 170;
                    LastError = iRC;
                }

            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                UnlockWrite(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, 0, "WEB_UI",               this.GetType().Name,  "BRADATORInitializer.ExecuteRequest", ex.GetType().FullName, ex.ToString());
            LastError = ReturnCodes.ErrExceptions;
        }
        finally
        {
            ObjItemAPI  = null;
            ObjItemBase = null;
        }

        return LastError;
    }


    /// <summary>
    /// Loads the license under the write lock and stores it in application state under
    /// "ProductLicense", calling the inner overload with Lock false because this call already holds
    /// the lock. The store runs whatever the load returned, so when the request fails or yields no
    /// items the stored value is null; the inner return code is passed back.
    /// </summary>
    public ReturnCodes LoadLicenseInfo(bool Lock)
    {
        ReturnCodes               iRC           = ReturnCodes.WinSystemError;
        int                       iTrackingCode = 101;
        ProductLicenseClass     ProductLicenseObj = null;

        try
        {
            iRC = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                GlobalLogException(10200, iTrackingCode, m_ModuleID, GetType().Name,  "BRADATORInitializer.LoadLicenseInfo: Lock failure", "", "");
                return ReturnCodes.ErrLockFailed;
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {
                iRC = LoadLicenseInfo(out ProductLicenseObj, false);
                iTrackingCode = 110;
                m_Application.Add("ProductLicense", ProductLicenseObj);
            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                UnlockWrite(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, GetType().Name,  "BRADATORInitializer.LoadLicenseInfo", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        return iRC;
    }

    /// <summary>
    /// Builds a ProductLicense Get request and, on NoErrors with at least one item, fills a new
    /// ProductLicenseClass by CopyFrom from the returned item's NativeObject and returns CopyFrom's
    /// code. ProductLicenseObj stays null on lock failure, request error, zero items or exception;
    /// with zero items the result is still NoErrors.
    /// </summary>
    public ReturnCodes LoadLicenseInfo(out ProductLicenseClass ProductLicenseObj, bool Lock)
    {
        ReturnCodes               iRC             = ReturnCodes.WinSystemError;
        int                       iTrackingCode     = 101;
        ProductLicenseRequestClass   LicenseReqObj      = null;
        ProductLicenseClass          ReturnedObj        = null;

        ReturnCodes               LocalLastError  = ReturnCodes.NoErrors;
        int                       LocalErrorCode  = -1;
        string                    LocalErrorString= string.Empty;

        ProductLicenseObj = null;
        try
        {
            iRC = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                GlobalLogException(10200, iTrackingCode, m_ModuleID, GetType().Name,  "BRADATORInitializer.LoadLicenseInfo: Lock failure", "", "");
                return ReturnCodes.ErrLockFailed;
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {

                LicenseReqObj = new ProductLicenseRequestClass(); 
                iTrackingCode = 110;
                LicenseReqObj.RequestType    = RequestTypes.ReqTypeProductLicense;
                LicenseReqObj.RequestSubType = RequestSubTypes.ReqSTypeProductLicenseGet;
                iTrackingCode = 120;
                // Lock false keeps the inner call from releasing the lock taken here; its return
                // value is the request's LastError, so the NoErrors check tests the request's own
                // outcome.
                iRC = ExecuteRequest(LicenseReqObj, out LocalLastError, out LocalErrorCode, out LocalErrorString, false);
                if (iRC == ReturnCodes.NoErrors)
                {
                    iTrackingCode = 130;
                    if (LicenseReqObj.Count > 0)
                    {
                        // RequestItem is read after Reset and Next; the other items counted by
                        // Count are not read.
                        LicenseReqObj.Reset();
                        LicenseReqObj.Next();
                        iTrackingCode = 140;
                        ReturnedObj     = (ProductLicenseClass)LicenseReqObj.RequestItem;

                        iTrackingCode = 150;
                        ProductLicenseObj = new ProductLicenseClass();
                        iTrackingCode = 160;
                        iRC = ProductLicenseObj.CopyFrom(ReturnedObj.NativeObject, DataSourceTypes.NativeDataItem);
                    }
                }
            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                UnlockWrite(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, GetType().Name,  "BRADATORInitializer.LoadLicenseInfo", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        finally
        {
            ReturnedObj = null;
            LicenseReqObj = null;
        }
        return iRC;
    }


    /// <summary>
    /// Under the write lock, casts the initializer's EnvironmentSettingsMgr to
    /// IEnvironmentSettingsMgr and returns its ReloadEnvironmentSettings result; a failed cast or a
    /// null initializer is caught and gives ErrExceptions.
    /// </summary>
    public ReturnCodes ReloadEnvironmentSettings(bool Lock)
    {
        ReturnCodes               iRC           = ReturnCodes.WinSystemError;
        int                       iTrackingCode = 101;

        try
        {
            iRC = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.ReloadEnvironmentSettings: Lock failure", "", "");
                return ReturnCodes.ErrLockFailed;
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {
                iRC = ((IEnvironmentSettingsMgr)m_SystemInitializer.EnvironmentSettingsMgr).ReloadEnvironmentSettings();
            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                UnlockWrite(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.ReloadEnvironmentSettings", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        return iRC;
    }

    /// <summary>
    /// Takes this object's write lock, then the request manager's, and releases them in reverse
    /// through the nested finally blocks. The return value is UserAlreadyLoggedIn's code and
    /// m_ErrorString is set on every such outcome: TEXT_ALREADY_LOGGED_IN for ReturnValueSet or
    /// NoErrorsOffline, otherwise TEXT_ANOTHER_ADMIN_LOGGED_IN, so callers must decide from the
    /// code, not the message.
    /// </summary>
    public ReturnCodes ValidateLoginAttempt(string LoginName, string Password, ICDClientType LoginType, bool Lock)
    {
        ReturnCodes               iRC           = ReturnCodes.WinSystemError;
        int                       iTrackingCode = 101;

        try
        {
            iRC = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if ((int)iRC != CommonDefs.S_OK)
            {
                    iTrackingCode = 110;
                GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.ValidateLoginAttempt: Lock failure", "", "");
                // LockWrite resets errors only on success, so this message is what the caller sees
                // for the failure.
                m_ErrorString = string.Format("{0}. {1}", stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return ReturnCodes.ErrLockFailed;
            }
            try                                                     // Ensure invoke of UnlockWrite().
            {
                iTrackingCode = 120;
                if (m_BRADATORRequestMgr != null)                                    // There should be no case where the manager is not instantiated, but...
                {           iTrackingCode = 130;
                    // The manager's lock is always requested with Lock true, regardless of this
                    // method's Lock argument.
                    iRC = m_BRADATORRequestMgr.LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
                    if ((int)iRC != CommonDefs.S_OK)
                    {
                        iTrackingCode = 140;
                        GlobalLogException(10200, iTrackingCode, m_ModuleID, this.GetType().Name,  "BRADATORInitializer.ValidateLoginAttempt: Lock failure", "", "");
                        m_ErrorString = string.Format("{0}. {1}", stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                        return ReturnCodes.ErrLockFailed;
                    }
                    try                                                     // Ensure invoke of UnlockWrite().
                    {
                        iTrackingCode = 150;
                        iRC = m_BRADATORRequestMgr.UserAlreadyLoggedIn(LoginName, Password, LoginType);
                        if (iRC == ReturnCodes.ReturnValueSet || iRC == ReturnCodes.NoErrorsOffline)
                        {
                            iTrackingCode = 160;
                            m_ErrorString = stringconstants.TEXT_ALREADY_LOGGED_IN;
                        }
                        else
                        {
                            iTrackingCode = 170;
                            m_ErrorString = stringconstants.TEXT_ANOTHER_ADMIN_LOGGED_IN;
                        }
                    }
                    finally                                                 // Ensure invoke of UnlockWrite().
                    {
                        m_BRADATORRequestMgr.UnlockWrite(true);
                    }
                }
                else
                {
                    iTrackingCode = 180;
                    // With no manager the attempt is reported as NoErrors, and the finally below
                    // still releases this object's lock.
                    return ReturnCodes.NoErrors;
                }
            }
            finally                                                 // Ensure invoke of UnlockWrite().
            {
                UnlockWrite(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10200, iTrackingCode, m_ModuleID,               this.GetType().Name,  "BRADATORInitializer.ValidateLoginAttempt", ex.GetType().FullName, ex.ToString());
            iRC = ReturnCodes.ErrExceptions;
        }
        return iRC;
    }



}
