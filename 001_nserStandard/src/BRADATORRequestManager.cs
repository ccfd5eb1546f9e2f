/*
 * Manages one web session's link to a request executor: it logs an agent in and off, runs requests
 * through the executor and copies each request's error state into its own fields. InitializeObject
 * must run first, because it creates the reader/writer lock, the executor and a ten-second
 * heartbeat timer. Callers record heartbeats through RecordHeartbeat or the UnlockXNHeartbeat
 * methods. Each timer tick either clears the heartbeat mark or, if none was recorded since the
 * last tick, logs the agent off and posts an abandon request for the session. FinalizeObject stops
 * the timer, logs off, releases the executor and detaches itself from the initializer under that
 * object's write lock.
 */
using System;
using System.Threading;
using System.Net;
using System.Text;
using System.IO;
using BRADATOR;

public class BRADATORRequestManager : IClientEventLogger, ILoginStatus
{
    #region Enums
    /// <summary>
    /// Debug codes are breadcrumbs. Each method starts at DebugBase and raises DbgCode before each
    /// risky step, so a logged exception records the last step reached. For example, a failure
    /// creating the timer in InitializeObject logs 140.
    /// </summary>
    public enum DebugCodes
    {
        DebugBase = 100
    }

    /// <summary>
    /// One value per method, passed as the error code to GlobalLogException so each logged
    /// exception identifies the method that caught it.
    /// </summary>
    public enum ErrorCodes
    {
        ErrInitialization = 10060,
        ErrFinalization = 10070,
        ErrLockRead = 11010,
        ErrUnlockRead = 11020,
        ErrUnlockReadNHeartbeat = 11030,
        ErrLockWrite = 11040,
        ErrUnlockWrite = 11050,
        ErrUnlockWriteNHeartbeat = 11060,
        ErrAssignErrors = 11070,
        ErrAssignLoginErrorString = 11080,
        ErrExceptions = 11090,
        ErrLoginAgent = 11100,
        ErrUserAlreadyLoggedIn = 11110,
        ErrLogOffAgent = 11120,
        ErrHeartbeatTimerFunc = 11130,
        ErrRecordHeartbeat = 11140,
        ErrAbandonSession = 11150
    }

    /// <summary>
    /// Cast to LogLevels when passed to LogEvent.
    /// </summary>
    public enum LogTypes
    {
        LogAction = 4,
        LogMethod = 5,
        LogDetail2 = 1024
    }

    /// <summary>
    /// NoActionError (-1) is the value m_ErrorCode holds when no action error is set; ResetErrors
    /// restores it.
    /// </summary>
    public enum ActionErrorCodes
    {
        NoActionError = -1
    }
    #endregion

    #region Fields
    protected string m_ModuleID;
    
    /// <summary>
    /// Shared initializer. It also serves as the fallback logger while no executor exists, and it
    /// holds a back-reference to this manager that FinalizeObject clears.
    /// </summary>
    protected BRADATORInitializer m_BRADATORInit;
    protected RequestExecutorClass m_RequestExecutor;

    /// <summary>
    /// Set only by a successful LoginAgent. LogOffAgent and FinalizeObject clear it.
    /// </summary>
    protected AgentDetailsClass m_LoggedInAgent;

    /// <summary>
    /// Used as the timer state (its SessionID) and as a store for the OnlineLogin flag, so that
    /// flag outlives the executor.
    /// </summary>
    protected System.Web.SessionState.HttpSessionState m_SessionState;

    protected string m_ExtSrcUniqueRef;

    /// <summary>
    /// Error state copied from the last executed request by AssignErrors, or set directly.
    /// ResetErrors clears all three fields.
    /// </summary>
    protected ReturnCodes m_LastError;
    protected int m_ErrorCode;
    protected string m_ErrorString;

    // Heartbeat
    protected DateTime m_LastHeartbeat = DateTime.MinValue;
    /// <summary>
    /// Only read and written through the LastHeartbeatUrl property.
    /// </summary>
    protected string m_LastHeartbeatUrl = string.Empty;
    protected TimerCallback m_TimerDelegate;
    protected Timer m_HeartbeatMonitor;
    /// <summary>
    /// Must be set through SessionCookie before the timer can abandon a session; AbandonSession
    /// copies its name, value and flags into the outgoing request.
    /// </summary>
    protected System.Web.HttpCookie m_SessionCookie;
    protected string m_LocalSite;

    // Finalize
    protected int m_Finalizing;
    #endregion

    #region Fields - Locks
    // Manager Locks
    protected ReaderWriterLock m_LockObj;
    #endregion

    #region Constructors
    /// <summary>
    /// Only stores the references and clears state. The lock, executor and timer don't exist until
    /// InitializeObject runs, so until then the lock methods return ErrObjectNotAssigned.
    /// </summary>
    public BRADATORRequestManager(ref BRADATORInitializer BRADATORInit, ref System.Web.SessionState.HttpSessionState SessionState)
    {
	    // The module ID enum value is converted to a single character and kept as a one-character
	    // string for every log call.
	    m_ModuleID = Convert.ToChar(ModuleIDs.ManagementModule).ToString();

	    m_BRADATORInit = BRADATORInit;
	    m_SessionState = SessionState;
	    
        m_RequestExecutor = null;
        m_LoggedInAgent = null;

        m_ExtSrcUniqueRef = string.Empty;

        m_Finalizing = 0;

        // Puts LastError, ErrorCode and ErrorString in their no-error state before any request
        // runs.
        ResetErrors();
    }
    #endregion

    #region Functions - Init/Finalize
    /// <summary>
    /// Creates the lock, the executor and the heartbeat timer only when the initializer exists and
    /// reports Initialized. Otherwise nothing is created, yet the method still returns NoErrors.
    /// Any exception is logged and returns ErrExceptions.
    /// </summary>
    public ReturnCodes InitializeObject()
    {
        ReturnCodes ret = ReturnCodes.WinSystemError;
        int DbgCode = (int)DebugCodes.DebugBase;
        
        try
        {
            if (m_BRADATORInit != null && m_BRADATORInit.Initialized)
            {
                DbgCode = (int)DebugCodes.DebugBase + 10;
                m_LockObj = new System.Threading.ReaderWriterLock();
                
                DbgCode = (int)DebugCodes.DebugBase + 20;
                m_RequestExecutor = new RequestExecutorClass();

                DbgCode = (int)DebugCodes.DebugBase + 30;
                m_TimerDelegate = new TimerCallback(HeartbeatTimerFunc);

                DbgCode = (int)DebugCodes.DebugBase + 40;
                // First tick after 10 seconds, then every 10 seconds, with the session ID as the
                // callback state. m_SessionState must be non-null here or the resulting exception
                // is logged with debug code 140.
                m_HeartbeatMonitor = new Timer(m_TimerDelegate, m_SessionState.SessionID, 10000, 10000);
            }

            ret = ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrInitialization, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.InitializeObject", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Tears down in a fixed order. It stops the timer and logs off under this object's write lock,
    /// then clears the initializer's reference under the initializer's own write lock, then drops
    /// its own references. A failed lock is only logged, and teardown continues without it.
    /// </summary>
    public ReturnCodes FinalizeObject()
    {
        ReturnCodes ret = ReturnCodes.WinSystemError;
        int DbgCode = (int)DebugCodes.DebugBase;
        
        try
        {
            LogEvent((LogLevels)LogTypes.LogMethod, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.FinalizeObject", "Object finalizing");
            
            ret = LockWrite( true, CommonDefs.LOCK_TIMEOUT, true );
            
            if (ret != ReturnCodes.NoErrors)
            {
            	LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.FinalizeObject", "Lock failure.");
            }

            try
            {
            	// Set before disposing the timer, so any callback that starts from now on returns
            	// at its Finalizing check instead of trying to take the lock this method holds.
            	Finalizing = 1;
                m_LastHeartbeat = DateTime.MinValue;

                if (m_HeartbeatMonitor != null)
                {
                    System.Threading.AutoResetEvent resetEvent = new AutoResetEvent(false);
                    // Timer.Dispose(WaitHandle) signals the event once all queued callbacks have
                    // finished, so WaitOne blocks until no heartbeat callback is still running.
                    m_HeartbeatMonitor.Dispose(resetEvent);
                    resetEvent.WaitOne();
                    m_HeartbeatMonitor = null;
                }
                m_TimerDelegate = null;

                // Must run before the executor is finalized, because the logoff request is
                // executed through that executor.
                ret = LogOffAgent();
                m_LoggedInAgent = null;
                
                if (m_RequestExecutor is RequestExecutorClass)
                {
                    DbgCode = (int)DebugCodes.DebugBase + 110;
                    ret = m_RequestExecutor.FinalizeObject();
                    m_RequestExecutor = null;
                }
            }
            finally
            {
            	// UnlockWrite only releases when the calling thread holds the writer lock, so this
            	// is harmless when LockWrite failed above.
            	UnlockWrite( true );
            }
            
            DbgCode = (int)DebugCodes.DebugBase + 120;
            
            ret = m_BRADATORInit.LockWrite( true, CommonDefs.LOCK_TIMEOUT, true);
            if (ret != ReturnCodes.NoErrors)
            {
            	LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.FinalizeObject", "Lock failure.");
            }

            try
            {
                DbgCode = (int)DebugCodes.DebugBase + 130;
                // Removes the initializer's back-reference to this manager while holding the
                // initializer's write lock, so other users of the initializer don't see a
                // half-finished change.
                m_BRADATORInit.BRADATORRequestMgr = null;
            }
            finally
            {
            	m_BRADATORInit.UnlockWrite( true );
            }

            DbgCode = (int)DebugCodes.DebugBase + 140;
            m_BRADATORInit = null;

            DbgCode = (int)DebugCodes.DebugBase + 150;
            // After this the lock methods return ErrObjectNotAssigned, and logging goes nowhere
            // because both the executor and the initializer are now null.
            m_LockObj = null;

            GC.Collect();
            
            ret = ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrFinalization, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.FinalizeObject", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }

        return ret;
    }
    #endregion

    #region Functions - Locks
    /// <summary>
    /// With Lock false this does nothing and returns NoErrors, so callers can switch locking off
    /// with a flag. A reader lock the thread already holds isn't taken again, so one UnlockRead
    /// releases it. A timeout makes AcquireReaderLock throw; that is logged and the method returns
    /// ErrLockFailed.
    /// </summary>
    public ReturnCodes LockRead(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.ErrLockFailed;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    DbgCode = (int)DebugCodes.DebugBase + 10;
                    if (!m_LockObj.IsReaderLockHeld)
                        m_LockObj.AcquireReaderLock(millisecondsTimeout);

                    DbgCode = (int)DebugCodes.DebugBase + 20;
                    ret = ReturnCodes.NoErrors;
                    if (resetErrors)
                        ResetErrors();
                }
                else
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrLockRead, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.LockRead", e.GetType().FullName, e.ToString());
        }

        return ret;
    }

    /// <summary>
    /// Releases only if the calling thread holds a reader lock, so an extra call is harmless and
    /// returns NoErrors. An exception is logged and returns WinSystemError.
    /// </summary>
    public ReturnCodes UnlockRead(bool Lock)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    if (m_LockObj.IsReaderLockHeld)
                        m_LockObj.ReleaseReaderLock();

                    ret = ReturnCodes.NoErrors;
                }
                else
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrUnlockRead, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.UnlockRead", e.GetType().FullName, e.ToString());
        }

        return ret;
    }

    /// <summary>
    /// Records a heartbeat before releasing, so each locked read counts as session activity. With
    /// Lock false neither happens.
    /// </summary>
    public ReturnCodes UnlockReadNHeartbeat(bool Lock)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                RecordHeartbeat();
                return UnlockRead(Lock);
            }

            return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrUnlockReadNHeartbeat, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.UnlockReadNHeartbeat", e.GetType().FullName, e.ToString());
        }

        return ret;
    }

    /// <summary>
    /// Same pattern as LockRead for the writer lock. It is skipped if this thread already holds the
    /// writer lock, and a timeout is logged and returns ErrLockFailed. With resetErrors true, the
    /// error fields are cleared once the lock is held.
    /// </summary>
    public ReturnCodes LockWrite(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.ErrLockFailed;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    DbgCode = (int)DebugCodes.DebugBase + 10;
                    if (!m_LockObj.IsWriterLockHeld)
                        m_LockObj.AcquireWriterLock(millisecondsTimeout);

                    DbgCode = (int)DebugCodes.DebugBase + 20;
                    ret = ReturnCodes.NoErrors;
                    if (resetErrors)
                        ResetErrors();
                }
                else
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrLockWrite, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.LockWrite", e.GetType().FullName, e.ToString());
        }

        return ret;
    }

    /// <summary>
    /// Releases only when the calling thread holds the writer lock. A second call, such as the one
    /// in HeartbeatTimerFunc after AbandonSession has already released, finds nothing held and
    /// still returns NoErrors.
    /// </summary>
    public ReturnCodes UnlockWrite(bool Lock)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                if (m_LockObj != null)
                {
                    if (m_LockObj.IsWriterLockHeld)
                        m_LockObj.ReleaseWriterLock();

                    ret = ReturnCodes.NoErrors;
                }
                else
                    return ReturnCodes.ErrObjectNotAssigned;
            }
            else
                return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrUnlockWrite, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.UnlockWrite", e.GetType().FullName, e.ToString());
        }

        return ret;
    }

    /// <summary>
    /// Marks a heartbeat and then releases the writer lock. This is how write-locked callers keep
    /// the timer from abandoning their session.
    /// </summary>
    public ReturnCodes UnlockWriteNHeartbeat(bool Lock)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            if (Lock)
            {
                RecordHeartbeat();
                return UnlockWrite(Lock);
            }

            return ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrUnlockWriteNHeartbeat, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.UnlockWriteNHeartbeat", e.GetType().FullName, e.ToString());
        }

        return ret;
    }
    #endregion

    #region Fields - Accessors/Mutators
    /// <summary>
    /// Uses the runtime type, so a subclass logs under its own name.
    /// </summary>
    protected string ObjName { get { return GetType().Name; } }

    public string ModuleID
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_ModuleID; }
    }

    public AgentDetailsClass LoggedInAgent
    {
    	[System.Diagnostics.DebuggerStepThrough()]
	    get { return m_LoggedInAgent; }
    }

    public string LocalSite
    {
    	get { return m_LocalSite; }
    	set { m_LocalSite = value; }
    }

    public ReturnCodes LastError
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_LastError; }
        [System.Diagnostics.DebuggerStepThrough()]
        set { m_LastError = value; }
    }

    public int ErrorCode
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_ErrorCode; }
        [System.Diagnostics.DebuggerStepThrough()]
        set { m_ErrorCode = value; }
    }

    public string ErrorString
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_ErrorString; }
        [System.Diagnostics.DebuggerStepThrough()]
        set { m_ErrorString = value; }
    }

    public System.Web.HttpCookie SessionCookie
    {
        set { m_SessionCookie = value; }
    }

    public string LastHeartbeatUrl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_LastHeartbeatUrl; }
        [System.Diagnostics.DebuggerStepThrough()]
        set { m_LastHeartbeatUrl = value; }
    }

    /// <summary>
    /// Written atomically through Interlocked.Exchange. The timer callback and RecordHeartbeat read
    /// the field directly and stop when it is 1.
    /// </summary>
    public int Finalizing
    {
    	[System.Diagnostics.DebuggerStepThrough()]
    	get { return m_Finalizing; }
    	[System.Diagnostics.DebuggerStepThrough()]
    	set { System.Threading.Interlocked.Exchange(ref m_Finalizing, value); }
    }
   
    public IRequestExecutor RequestExecutorObj
    {
        [System.Diagnostics.DebuggerStepThrough()]
        get { return m_RequestExecutor; }
    }
    #endregion

    #region Functions - Accessors/Mutators
    /// <summary>
    /// True only when the executor exists and reports a login, an agent was stored by LoginAgent,
    /// and that agent has a non-empty AgentUniqueRef.
    /// </summary>
    public bool IsLoggedIn
    {
        get
        {
            if (m_RequestExecutor != null)
            {
                if (m_RequestExecutor.IsLoggedIn && m_LoggedInAgent != null && !string.IsNullOrEmpty(m_LoggedInAgent.AgentUniqueRef))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
    }

    /// <summary>
    /// When the executor exists, its value is also saved in session state under "OnlineLogin".
    /// Without an executor the saved value is returned, or false if none was ever saved.
    /// </summary>
    public bool OnlineLogin
    {
        get {
            if (m_RequestExecutor != null)
            {
                m_SessionState["OnlineLogin"] = m_RequestExecutor.OnlineLogin;
                return m_RequestExecutor.OnlineLogin;
            }
            else
            {
                if (m_SessionState["OnlineLogin"] == null)
                    return false;
                else
                    return (bool)m_SessionState["OnlineLogin"];
            }
        }
    }

    /// <summary>
    /// Asks the executor, then the initializer, and returns false when neither exists.
    /// </summary>
    public bool LoggerInitialized
    {
        get
        {
            if (m_RequestExecutor != null)
                return m_RequestExecutor.LoggerInitialized;
            else
            {
                if (m_BRADATORInit != null)
                    return m_BRADATORInit.LoggerInitialized;
                else
                    return false;
            }
        }
    }
    #endregion

    #region Functions - Logger
    /// <summary>
    /// Both logger methods return WinSystemError unconditionally. Logging goes through the executor
    /// or the initializer instead.
    /// </summary>
    public ReturnCodes InitializeLogger()
    {
        return ReturnCodes.WinSystemError;
    }

    public ReturnCodes FinalizeLogger()
    {
        return ReturnCodes.WinSystemError;
    }

    /// <summary>
    /// Routes to the executor, or to the initializer when no executor exists. If both are null the
    /// entry is dropped without error. The two exception loggers below follow the same order.
    /// </summary>
    public void LogEvent(LogLevels LogLevel, int DebugCode, string ModuleID, string ClassName, string FunctionName, string LogString)
    {
        if (m_RequestExecutor != null)
            m_RequestExecutor.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
        else if (m_BRADATORInit != null)
            m_BRADATORInit.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
    }

    public void LogException(int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_RequestExecutor != null)
            m_RequestExecutor.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        else if (m_BRADATORInit != null)
            m_BRADATORInit.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }

    public void GlobalLogException(int ErrorCode, int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if (m_RequestExecutor != null)
            m_RequestExecutor.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
        else if (m_BRADATORInit != null)
            m_BRADATORInit.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }
    #endregion

    #region Functions - Errors
    public void ResetErrors()
    {
        m_LastError = ReturnCodes.NoErrors;
        m_ErrorCode = (int)ActionErrorCodes.NoActionError;
        m_ErrorString = string.Empty;
    }

    /// <summary>
    /// Copies LastError from the request's IBaseAutoObject view and ErrorCode/ErrorString from its
    /// IAPIError view. A null request is only logged, and any exception is logged and leaves the
    /// fields as far as they were copied.
    /// </summary>
    protected void AssignErrors(IRequest RequestObj)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        IBaseAutoObject objBase = null;
        IAPIError objAPIError = null;

        try
        {
            if (RequestObj != null)
            {
                DbgCode = (int)DebugCodes.DebugBase + 10;
                objBase = RequestObj as IBaseAutoObject;
                
                DbgCode = (int)DebugCodes.DebugBase + 20;
                m_LastError = objBase.LastError;
                
                DbgCode = (int)DebugCodes.DebugBase + 30;
                objAPIError = RequestObj as IAPIError;
                
                DbgCode = (int)DebugCodes.DebugBase + 40;
                m_ErrorCode = objAPIError.ErrorCode;
                m_ErrorString = objAPIError.ErrorString;
            }
            else
            {
                LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.AssignErrors", "RequestObj not assigned.");
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrAssignErrors, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.AssignErrors", e.GetType().FullName, e.ToString());
        }
        finally
        {
            objAPIError = null;
            objBase = null;
        }
    }

    /// <summary>
    /// Lets callers set all three error fields at once, without a request object.
    /// </summary>
    public void AssignErrors(ReturnCodes LastErrorVal, int ErrorCodeVal, string ErrorStringVal)
    {
        m_LastError = LastErrorVal;
        m_ErrorCode = ErrorCodeVal;
        m_ErrorString = ErrorStringVal;
    }
    
    /// <summary>
    /// Maps m_ErrorCode, as filled by AssignErrors after a failed login, to a user-facing message.
    /// AlreadyError and InvalidLoginError share the invalid-user-name text, and any unlisted code
    /// gets the server-error text.
    /// </summary>
    protected void AssignLoginErrorString()
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ICDErrorCode errval = (ICDErrorCode)(0);

        try
        {
            errval = (ICDErrorCode)(m_ErrorCode);
            switch (errval)
            {
                case ICDErrorCode.InvalidPasswordError:
                    m_ErrorString = stringconstants.TEXT_INVALID_PASSWORD;
                    break;
                case ICDErrorCode.AlreadyError:
                case ICDErrorCode.InvalidLoginError:
                    m_ErrorString = stringconstants.TEXT_INVALID_USER_NAME;
                    break;
                case ICDErrorCode.AdministratorError:
                    m_ErrorString = stringconstants.TEXT_NOT_ADMIN;
                    break;
                case ICDErrorCode.AlreadyLoggedOnError:
                    m_ErrorString = stringconstants.TEXT_ALREADY_LOGGED_IN;
                    break;
                default:
                    m_ErrorString = stringconstants.TEXT_SERVER_ERROR;
                    break;
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrAssignLoginErrorString, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.AssignLoginErrorString", e.GetType().FullName, e.ToString());
        }
    }
    #endregion

    #region Functions - Exec Requests
    /// <summary>
    /// Clears the error fields, runs the request through the executor and copies the request's
    /// error state back. The result is the request's LastError, or the executor's own return code
    /// when RequestObj is null. With no executor the call throws, which is logged, and the method
    /// returns ErrExceptions.
    /// </summary>
    public ReturnCodes ExecuteRequest(IRequest RequestObj)
    {
        ReturnCodes ret = ReturnCodes.WinSystemError;
        int DbgCode = (int)DebugCodes.DebugBase;

        try
        {
            ResetErrors();

            DbgCode = (int)DebugCodes.DebugBase + 10;
            ret = m_RequestExecutor.ExecuteRequest(RequestObj);
            
            DbgCode = (int)DebugCodes.DebugBase + 20;
            AssignErrors(RequestObj);

            DbgCode = (int)DebugCodes.DebugBase + 30;
            if (RequestObj == null)
                return ret;
            else
                return m_LastError;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrExceptions, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.ExecuteRequest", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }

        return ret;
    }
    #endregion

    #region AgentDetails
    /// <summary>
    /// When no one is logged in, a login request is sent and the result is checked. Success
    /// requires a LastError of NoErrorsOffline or ReturnValueSet and a non-empty AgentUniqueRef;
    /// the agent is then copied into m_LoggedInAgent and that LastError is returned. Otherwise the
    /// error string is mapped and ExecuteRequest's result is returned. When someone is already
    /// logged in, the check is handed to UserAlreadyLoggedIn.
    /// </summary>
    public ReturnCodes LoginAgent(string LoginName, string Password, ICDClientType LoginType)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;
        AgentDetailsRequestClass objRequest = null;
        AgentDetailsClass objAD = null;

        try
        {
            ResetErrors();

            if (!IsLoggedIn)
            {
                objRequest = new AgentDetailsRequestClass();
                // The request item comes from the request object and is filled in place, so
                // AgentUniqueRef written by the executor can be read from objAD afterwards.
                objRequest.RequestSubType = RequestSubTypes.ReqSTypeLogin;

                DbgCode = (int)DebugCodes.DebugBase + 10;
                objAD = objRequest.RequestItem as AgentDetailsClass;
                
                DbgCode = (int)DebugCodes.DebugBase + 20;
                objAD.LoginName = LoginName;
                objAD.Password = Password;
                objAD.LoginType = LoginType;

                DbgCode = (int)DebugCodes.DebugBase + 30;
                ret = ExecuteRequest(objRequest);
                if ((objRequest.LastError == ReturnCodes.NoErrorsOffline || objRequest.LastError == ReturnCodes.ReturnValueSet) && !string.IsNullOrEmpty(objAD.AgentUniqueRef))
                {
                    m_LoggedInAgent = new AgentDetailsClass();
                    // Copies from the native object into a separate instance, so the stored agent
                    // doesn't depend on the request object released in the finally block.
                    ret = m_LoggedInAgent.CopyFrom(objAD.NativeObject, DataSourceTypes.NativeDataItem);
                    
                    ret = objRequest.LastError;
                }
                else
                {
                    AssignLoginErrorString();
                }
            }
            else
            {
                ret = UserAlreadyLoggedIn(LoginName, Password, LoginType);
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrLoginAgent, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.LoginAgent", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }
        finally
        {
            objAD = null;
            objRequest = null;
        }
        return ret;
    }

    /// <summary>
    /// Compares name and password case-sensitively together with the client type against the stored
    /// agent. On a match it returns ReturnValueSet when online or NoErrorsOffline when offline, the
    /// same two codes LoginAgent treats as success. Any mismatch returns WinSystemError.
    /// </summary>
    public ReturnCodes UserAlreadyLoggedIn(string LoginName, string Password, ICDClientType LoginType)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            if (m_LoggedInAgent != null && IsLoggedIn && 
                (string.Compare(LoginName, m_LoggedInAgent.LoginName, false) == 0) && 
                (string.Compare(Password, m_LoggedInAgent.Password, false) == 0) && 
                (LoginType == m_LoggedInAgent.LoginType))
            {
                if (OnlineLogin)
                    ret = ReturnCodes.ReturnValueSet;
                else if (!OnlineLogin)
                    ret = ReturnCodes.NoErrorsOffline;
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrUserAlreadyLoggedIn, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.UserAlreadyLoggedIn", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }

        return ret;
    }

    /// <summary>
    /// Sends a logoff request only when IsLoggedIn is true; otherwise it returns WinSystemError
    /// without a request. Either way the finally block clears m_LoggedInAgent, so IsLoggedIn is
    /// false afterwards even if the request failed.
    /// </summary>
    public ReturnCodes LogOffAgent()
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;
        AgentDetailsRequestClass objRequest = null;
        AgentDetailsClass objAD = null;

        try
        {
            ResetErrors();

            if (IsLoggedIn)
            {
                objRequest = new AgentDetailsRequestClass();
                objRequest.RequestSubType = RequestSubTypes.ReqSTypeLogoff;

                DbgCode = (int)DebugCodes.DebugBase + 10;
                objAD = objRequest.RequestItem as AgentDetailsClass;
                
                DbgCode = (int)DebugCodes.DebugBase + 20;
                objAD.LoginName = LoggedInAgent.LoginName;
                // The logoff always uses the Agent client type, whatever type was used to log in.
                objAD.LoginType = ICDClientType.Agent;
                objAD.AgentUniqueRef = LoggedInAgent.AgentUniqueRef;

                DbgCode = (int)DebugCodes.DebugBase + 30;
                ret = ExecuteRequest(objRequest);
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrLogOffAgent, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.LogOffAgent", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }
        finally
        {
            objRequest = null;
            objAD = null;
            m_LoggedInAgent = null;
        }

        return ret;
    }
    #endregion

    #region Heartbeat
    /// <summary>
    /// Runs on a timer thread under the write lock. m_LastHeartbeat works as a flag: a tick that
    /// finds a timestamp resets it to MinValue, and a tick that finds MinValue treats the session
    /// as idle. For example, with a heartbeat at 3 s, the 10 s tick resets it; if no heartbeat
    /// follows, the 20 s tick logs off and abandons. Nothing here sets a timestamp after
    /// abandoning, so later ticks repeat that branch until the timer is disposed or a heartbeat is
    /// recorded.
    /// </summary>
    public void HeartbeatTimerFunc(Object stateInfo)
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;

        try
        {
            // Skips the tick while FinalizeObject is running, because it holds the write lock and
            // waits for callbacks to finish.
            if (m_Finalizing == 1)
            {
                LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", "Object finalizing");
                return;
            }
            
            DbgCode = (int)DebugCodes.DebugBase + 10;
            ret = LockWrite(true, CommonDefs.LOCK_TIMEOUT, true);
            
            if (ret != ReturnCodes.NoErrors)
            {
                LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", "Lock failure");
                return;
            }

            try
            {
                if (DateTime.Equals(DateTime.MinValue, m_LastHeartbeat))
                {
                    DbgCode = (int)DebugCodes.DebugBase + 20;
                    // Runs before AbandonSession so the agent is logged off through the executor
                    // while the lock is still held.
                    LogOffAgent();

                    LogEvent((LogLevels)LogTypes.LogMethod, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", "Abandoning session. Finalizing: " + m_Finalizing.ToString());

                    DbgCode = (int)DebugCodes.DebugBase + 30;
                    // AbandonSession releases the write lock itself before waiting for the HTTP
                    // response. The UnlockWrite in the finally block then finds no lock held and
                    // does nothing, but it still releases the lock if AbandonSession failed before
                    // its own release.
                    ret = AbandonSession();

                    LogEvent((LogLevels)LogTypes.LogMethod, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", "Finalizing: " + m_Finalizing.ToString());
                }
                else
                {
                    DbgCode = (int)DebugCodes.DebugBase + 40;
                    m_LastHeartbeat = DateTime.MinValue;

                    LogEvent((LogLevels)LogTypes.LogDetail2, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", "Last heratbeat reset");
                }
            }
            finally
            {
                ret = UnlockWrite(true);
            }
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrHeartbeatTimerFunc, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.HeartbeatTimerFunc", e.GetType().FullName, e.ToString());
        }
     }

    /// <summary>
    /// Stamps the current time, which makes the next timer tick reset the mark instead of
    /// abandoning. It takes no lock and is skipped while finalizing.
    /// </summary>
    public void RecordHeartbeat()
    {
        int DbgCode = (int)DebugCodes.DebugBase;

        try
        {
            if (m_Finalizing == 1)
            {
                LogEvent((LogLevels)LogTypes.LogAction, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.RecordHeartbeat", "Object finalizing");
                return;
            }
            
            LogEvent((LogLevels)LogTypes.LogDetail2, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.RecordHeartbeat", "Heartbeat recorded");

            m_LastHeartbeat = DateTime.Now;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrRecordHeartbeat, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.RecordHeartbeat", e.GetType().FullName, e.ToString());
        }
    }

    /// <summary>
    /// Posts act=abandon with the session cookie value to heartbeat.aspx on LocalSite, carrying a
    /// copy of the session cookie so the request belongs to this session. It needs m_SessionCookie
    /// and m_LocalSite set; a null cookie throws, which is logged, and the method returns
    /// ErrExceptions. It expects the calling timer thread to hold the write lock, and releases it
    /// before reading the response.
    /// </summary>
    protected ReturnCodes AbandonSession()
    {
        int DbgCode = (int)DebugCodes.DebugBase;
        ReturnCodes ret = ReturnCodes.WinSystemError;
        HttpWebRequest objWebRequest = null;
        Cookie objCookie = null;
        ASCIIEncoding objASCIIEncoding = null;
        byte[] objShortHeartBeat = null;
        Stream objRequestStream = null;
        string strShortHeartbeat = null;

        try
        {
            // Set the heartbeat destination URL.
            objWebRequest = (HttpWebRequest)WebRequest.Create("http://" + m_LocalSite + "/heartbeat.aspx");
            
            DbgCode = (int)DebugCodes.DebugBase + 10;
            objCookie = new Cookie();

            DbgCode = (int)DebugCodes.DebugBase + 20;
            // The domain is taken from the request URI so the cookie matches the host it is added
            // for in the container.
            objCookie.Domain = objWebRequest.RequestUri.Host;
            objCookie.Expires = m_SessionCookie.Expires;
            objCookie.HttpOnly = m_SessionCookie.HttpOnly;
            objCookie.Name = m_SessionCookie.Name;
            objCookie.Path = m_SessionCookie.Path;
            objCookie.Secure = m_SessionCookie.Secure;
            objCookie.Value = m_SessionCookie.Value;

            DbgCode = (int)DebugCodes.DebugBase + 30;
            // The container holds just this one cookie.
            objWebRequest.CookieContainer = new CookieContainer(1);

            DbgCode = (int)DebugCodes.DebugBase + 40;
            objWebRequest.CookieContainer.Add(objCookie);

            // Setup the web request to be used against the heartbeat page.
            DbgCode = (int)DebugCodes.DebugBase + 50;
            objWebRequest.Method = "POST";

            DbgCode = (int)DebugCodes.DebugBase + 60;
            strShortHeartbeat = "act=abandon&sess=" + m_SessionCookie.Value;

            DbgCode = (int)DebugCodes.DebugBase + 70;
            objASCIIEncoding = new ASCIIEncoding();

            DbgCode = (int)DebugCodes.DebugBase + 80;
            objShortHeartBeat = objASCIIEncoding.GetBytes(strShortHeartbeat);

            // Setup the heartbeat content type and length.
            DbgCode = (int)DebugCodes.DebugBase + 90;
            objWebRequest.ContentType = "application/x-www-form-urlencoded";

            DbgCode = (int)DebugCodes.DebugBase + 100;
            objWebRequest.ContentLength = (long)strShortHeartbeat.Length;

            // Open a stream to the heartbeat page.
            DbgCode = (int)DebugCodes.DebugBase + 110;
            objRequestStream = objWebRequest.GetRequestStream();

            DbgCode = (int)DebugCodes.DebugBase + 120;
            objRequestStream.Write(objShortHeartBeat, 0, objShortHeartBeat.Length);

            // Close the heartbeat stream.
            DbgCode = (int)DebugCodes.DebugBase + 130;
            objRequestStream.Close();

            DbgCode = (int)DebugCodes.DebugBase + 140;
            // The lock is released once the body is written, so other callers aren't blocked while
            // the response is awaited.
            UnlockWrite(true);
            LogEvent((LogLevels)LogTypes.LogMethod, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.AbandonSession", "Write lock released. Finalizing: " + m_Finalizing.ToString());

            // Send only the short heartbeat (response is immaterial).
            DbgCode = (int)DebugCodes.DebugBase + 150;
            // The response is closed unread, which frees the connection.
            objWebRequest.GetResponse().Close();
 
            ret = ReturnCodes.NoErrors;
        }
        catch (Exception e)
        {
            GlobalLogException((int)ErrorCodes.ErrAbandonSession, DbgCode, m_ModuleID, ObjName, "BRADATORRequestManager.AbandonSession", e.GetType().FullName, e.ToString());
            ret = ReturnCodes.ErrExceptions;
        }
        finally
        {
            objRequestStream = null;
            objShortHeartBeat = null;
            objASCIIEncoding = null;
            objCookie = null;
            objWebRequest = null;
        }
        
        return ret;
    }
       
    #endregion
}
