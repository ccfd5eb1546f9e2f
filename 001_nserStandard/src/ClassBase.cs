/*
 * Base for page-side classes that share one request manager kept in the page's session. It
 * forwards logging calls and read/write lock calls to that manager. The constructor looks the
 * manager up once. The three logging methods quietly do nothing when no manager was found, while
 * the lock wrappers call it directly. LastError, ErrorCode and ErrorString hold per-object error
 * state that ResetErrors sets back to its defaults.
 */
using System;
using BRADATOR;


public class ClassBase : BRADATOR.IClientEventLogger
{
    protected PageEx                m_OwnerPage;
    protected BRADATORRequestManager    m_BRADATORRequestMgr;
    protected BRADATOR.ReturnCodes      m_LastError;
    protected int                   m_ErrorCode;
    protected string                m_ErrorString;
    protected string                m_ModuleID  = string.Empty;            

    public ClassBase(PageEx OwnerPage)
    {
        // Converts the ManagementModule enum value to the character with that numeric code, so the
        // module ID is a one-character string that derived classes pass as ModuleID in their log
        // calls.
        m_ModuleID = (Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule)).ToString();

        m_OwnerPage = OwnerPage;

        if (OwnerPage != null)
            m_BRADATORRequestMgr = (BRADATORRequestManager)OwnerPage.Session["BRADATORRequestMgr"];
        
        ResetErrors();
    }

    ~ClassBase()
    {
        ResetErrors();
    }

    /// <summary>
    /// Defaults: LastError is the ReturnCodes value numbered 0, ErrorCode is -1 and ErrorString is
    /// empty.
    /// </summary>
    public void ResetErrors()
    {
        m_LastError     = (BRADATOR.ReturnCodes)0;
        m_ErrorCode     = -1;
        m_ErrorString   = string.Empty;
    }

    public BRADATOR.ReturnCodes LastError
    {
        get
        {
            return (m_LastError);
        }
        set
        {
            m_LastError = value;
        }
    }

    public int ErrorCode
    {
        get
        {
            return (m_ErrorCode);
        }
        set
        {
            m_ErrorCode = value;
        }
    }

    public string ErrorString
    {
        get
        {
            return (m_ErrorString);
        }
        set
        {
            m_ErrorString = value;
        }
    }


    public bool LoggerInitialized
    {
        get
        {
            return m_BRADATORRequestMgr != null && m_BRADATORRequestMgr.LoggerInitialized;
        }
    }

    /// <summary>
    /// A caller that checks for NoErrors sees this as not done, since WinSystemError is returned
    /// without any action.
    /// </summary>
    public BRADATOR.ReturnCodes InitializeLogger()
    {
        //Page based implementation so do nothing here
        //Will be inintilized when we login
        return BRADATOR.ReturnCodes.WinSystemError;
    }

    public BRADATOR.ReturnCodes FinalizeLogger()
    {
        //Page based implementation so do nothing here
        return BRADATOR.ReturnCodes.WinSystemError;
    }

    public void LogEvent(BRADATOR.LogLevels LogLevel, int DebugCode, string ModuleID, string ClassName, string FunctionName, string LogString)
    {
        if(m_BRADATORRequestMgr != null)
          m_BRADATORRequestMgr.LogEvent(LogLevel, DebugCode, ModuleID, ClassName, FunctionName, LogString);
    }

    public void LogException(int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if(m_BRADATORRequestMgr != null)
            m_BRADATORRequestMgr.LogException(DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }

    public void GlobalLogException(int ErrorCode, int DebugCode, string ModuleID, string ClassName, string FunctionName, string ExceptionClass, string ExceptionDescription)
    {
        if(m_BRADATORRequestMgr != null)
            m_BRADATORRequestMgr.GlobalLogException(ErrorCode, DebugCode, ModuleID, ClassName, FunctionName, ExceptionClass, ExceptionDescription);
    }

    /// <summary>
    /// These four wrappers call the manager without a null check, so they need a session that held
    /// a request manager when the object was built.
    /// </summary>
    protected BRADATOR.ReturnCodes LockRead(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        return m_BRADATORRequestMgr.LockRead(Lock, millisecondsTimeout, resetErrors);
    }

    protected BRADATOR.ReturnCodes UnlockReadNHeartbeat(bool Lock)
    {
        return m_BRADATORRequestMgr.UnlockReadNHeartbeat(Lock);
    }

    protected BRADATOR.ReturnCodes LockWrite(bool Lock, int millisecondsTimeout, bool resetErrors)
    {
        return m_BRADATORRequestMgr.LockWrite(Lock, millisecondsTimeout, resetErrors);
    }

    protected BRADATOR.ReturnCodes UnlockWriteNHeartbeat(bool Lock)
    {
        return m_BRADATORRequestMgr.UnlockWriteNHeartbeat(Lock);
    }

}
