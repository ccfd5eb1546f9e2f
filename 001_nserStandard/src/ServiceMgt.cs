/*
 * Sends server-control requests for a given server type through the session's request manager and
 * caches the last status read for two server types. Each public method takes the write lock with
 * the caller's Lock flag, checks that the manager is logged in, fills one
 * ServerControlRequestClass, runs ExecuteRequest and releases the lock with a heartbeat in a
 * finally block. UpdateStatuses wraps two UpdateStatus calls inside a single lock. The cached
 * status properties change only when UpdateStatus reads a state back. Lock failures and exceptions
 * are logged through GlobalLogException with two distinct error codes rather than thrown.
 */
using System;
using BRADATOR;


public class ServiceMgt : ClassBase
{
    // Status of the Arc Server
    protected int                           m_ArcServerStatus;
    protected BRADATOR.ServiceStateType        m_ArcServerServiceStatus;

    // Status of the Arc LDAP Server
    protected int                           m_ArcLDAPServerStatus;
    protected BRADATOR.ServiceStateType        m_ArcLDAPServerServiceStatus;


    /// <summary>
    /// The -1 statuses and zero service states stay in place until UpdateStatus reads a state for
    /// that server.
    /// </summary>
    public ServiceMgt(PageEx OwnerPage) : base(OwnerPage)
    {
        // Default to icon indicating disconnected
        m_ArcServerStatus               = -1;
        m_ArcServerServiceStatus        = (ServiceStateType)0;

        // Default to icon indicating disconnected
        m_ArcLDAPServerStatus           = -1;
        m_ArcLDAPServerServiceStatus    = (ServiceStateType)0;
    }

    // Returns the status of the Arc Server
    public int ArcServerStatus
    {
        get
        {
            return m_ArcServerStatus;
        }
    }

    // Returns the service status of the Arc Server
    public BRADATOR.ServiceStateType ArcServerServiceStatus
    {
        get
        {
            return m_ArcServerServiceStatus;
        }
    }

    // Returns the status of the Arc LDAP Server
    public int ArcLDAPServerStatus
    {
        get
        {
            return m_ArcLDAPServerStatus;
        }
    }

    // Returns the service status of the Arc LDAP Server
    public BRADATOR.ServiceStateType ArcLDAPServerServiceStatus
    {
        get
        {
            return m_ArcLDAPServerServiceStatus;
        }
    }


    /// <summary>
    /// Sends a Connect request and returns the Connected flag from the reply. A lock failure
    /// returns false with the lock's code, and a failed request returns false with that request's
    /// code. An exception gives ErrExceptions. When the manager is not logged in, the result is
    /// false with RetCode NoErrors from the lock step.
    /// </summary>
    public bool IsConnected(BRADATOR.ServerTypes Server, bool Lock, out BRADATOR.ReturnCodes RetCode)
    {
        // The same debug code 101 goes with every log call in this method, as in the other methods
        // here.
        int                         iDebugCode = 101;
        bool                        Connected  = false;
        BRADATOR.ServerControlRequestClass ServerControlRequestObj = null;

        RetCode = BRADATOR.ReturnCodes.WinSystemError;

        try
        {
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                // This return comes before the inner try, so no unlock is called on this path.
                GlobalLogException(10200, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.IsConnected: Lock failure", "", "");
                return false;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn == true)
                {
                    ServerControlRequestObj                 = new BRADATOR.ServerControlRequestClass();
                    ServerControlRequestObj.RequestSubType  = BRADATOR.RequestSubTypes.ReqSTypeServerControl;
                    ServerControlRequestObj.ServerType      = Server;
                    ServerControlRequestObj.RequestItem.ServerControlAction     = BRADATOR.ServerControlActionType.Connect; //Connect to workflow  
                    RetCode                                 = m_BRADATORRequestMgr.ExecuteRequest(ServerControlRequestObj);

                    // Early returns inside this try still pass through the finally, so the unlock
                    // runs on every path once the lock step has succeeded.
                    if (RetCode != BRADATOR.ReturnCodes.NoErrors)
                        return false;

                    // The reply is read from RequestItem only after Reset and Next; the same pair
                    // precedes each read of RequestItem in this class.
                    ServerControlRequestObj.Reset();
                    ServerControlRequestObj.Next();

                    Connected = ServerControlRequestObj.RequestItem.Connected;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            // An exception before the Connected read leaves the result false, and RetCode becomes
            // ErrExceptions either way.
            GlobalLogException(10210, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.IsConnected", ex.GetType().FullName, ex.ToString());
            RetCode = BRADATOR.ReturnCodes.ErrExceptions;
        }
        finally
        {
            ServerControlRequestObj = null;
        }

        return Connected;
    }


    // This function updates the service and connect status of the all servers (Arc & Arc LDAP)
    public BRADATOR.ReturnCodes UpdateStatuses(bool ReturnOnError, bool Lock)
    {
        int                            iDebugCode = 101;
        BRADATOR.ReturnCodes               RetCode     = BRADATOR.ReturnCodes.WinSystemError;
        
        try
        {
            // The caller's Lock flag goes only to this outer LockWrite; both inner UpdateStatus
            // calls receive false.
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.UpdateStatuses: Lock failure", "", "");
                // A lock failure returns its own code without calling UpdateStatus for either
                // server.
                return RetCode;
            }

            try
            {
                // Arc Server
                RetCode = UpdateStatus(BRADATOR.ServerTypes.ServerTypeAttendant, ReturnOnError, false);
                // With ReturnOnError false, the second call's code overwrites the first, so the
                // returned code reflects only the LDAP plugin server. With it true, a failure here
                // stops before the second server is asked.
                if (ReturnOnError == true && RetCode != BRADATOR.ReturnCodes.NoErrors)
                    return RetCode;

                // ArcLDAP 
                RetCode = UpdateStatus(BRADATOR.ServerTypes.ServerTypeLDAPPlugin, ReturnOnError, false);
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }                                    
        catch (Exception ex)
        {
            GlobalLogException(10210, iDebugCode, "WEB_UI", this.GetType().Name, "ServiceMgt.UpdateStatuses", ex.GetType().FullName, ex.ToString());
            RetCode = BRADATOR.ReturnCodes.ErrExceptions;
        }

        return RetCode;
    }

    // This function updates the service and connect status of the Server
    public BRADATOR.ReturnCodes UpdateStatus(BRADATOR.ServerTypes Server, bool ReturnOnError, bool Lock)
    {
        // For Attendant, the same request object is first sent Connect and then GetState; other
        // types get only GetState. The reply's ServerStatus and ServiceStatus go into the cached
        // fields for Attendant or LDAP plugin, and any other type stores nothing.
        int                            iDebugCode = 101;
        BRADATOR.ReturnCodes               RetCode     = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ServerControlRequestClass ServerControlRequestObj = null;
        
        try
        {
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.UpdateStatus: Lock failure", "", "");
                return RetCode;
            }

            try
            {
                // When not logged in, nothing is sent and RetCode stays NoErrors from the lock
                // step, so the call reports success with the cached statuses unchanged.
                if (m_BRADATORRequestMgr.IsLoggedIn == true)
                {
                    // For now onlu these two servers have the capability
                    if (ReturnOnError == true && Server != BRADATOR.ServerTypes.ServerTypeAttendant && Server != BRADATOR.ServerTypes.ServerTypeLDAPPlugin)
                        return RetCode;

                    // With ReturnOnError true, an unsupported server type has already returned
                    // NoErrors without sending a request; with it false, such a type still gets a
                    // GetState request.
                    ServerControlRequestObj                 = new BRADATOR.ServerControlRequestClass();
                    ServerControlRequestObj.RequestSubType  = BRADATOR.RequestSubTypes.ReqSTypeServerControl;
                    ServerControlRequestObj.ServerType      = Server;

                    // Do a connect first if it is for arc server
                    if (Server == BRADATOR.ServerTypes.ServerTypeAttendant)
                    {
                        ServerControlRequestObj.RequestItem.ServerControlAction = BRADATOR.ServerControlActionType.Connect; //Connect to workflow  
                        RetCode                                 = m_BRADATORRequestMgr.ExecuteRequest(ServerControlRequestObj);
                        
                        if (ReturnOnError == true && RetCode != BRADATOR.ReturnCodes.NoErrors)
                            return RetCode;

                        // Reset and Next run before the object is reused for GetState, as they do
                        // before every read of RequestItem.
                        ServerControlRequestObj.Reset();
                        ServerControlRequestObj.Next();
                    }

                    ServerControlRequestObj.RequestItem.ServerControlAction = BRADATOR.ServerControlActionType.GetState;
                    RetCode                                 = m_BRADATORRequestMgr.ExecuteRequest(ServerControlRequestObj);

                    // With ReturnOnError false, a failed Connect or GetState is ignored: the
                    // fields below are still filled from RequestItem, and RetCode is then set to
                    // NoErrors.
                    if (ReturnOnError == true && RetCode != BRADATOR.ReturnCodes.NoErrors)
                        return RetCode;

                    ServerControlRequestObj.Reset();
                    ServerControlRequestObj.Next();

                    // Gets the status of the server
                    if (Server == BRADATOR.ServerTypes.ServerTypeAttendant)
                    {
                        // Both values are copied straight from the reply with no range check;
                        // ServerStatus is an int and ServiceStatus is a ServiceStateType.
                        m_ArcServerStatus        = ServerControlRequestObj.RequestItem.ServerStatus;
                        m_ArcServerServiceStatus = ServerControlRequestObj.RequestItem.ServiceStatus;
                    }
                    else if (Server == BRADATOR.ServerTypes.ServerTypeLDAPPlugin)
                    {
                        m_ArcLDAPServerStatus        = ServerControlRequestObj.RequestItem.ServerStatus;
                        m_ArcLDAPServerServiceStatus = ServerControlRequestObj.RequestItem.ServiceStatus;
                    }

                    RetCode  = BRADATOR.ReturnCodes.NoErrors;
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }

        }                                    
        catch (Exception ex)
        {
            GlobalLogException(10210, iDebugCode, "WEB_UI", this.GetType().Name, "ServiceMgt.UpdateStatus", ex.GetType().FullName, ex.ToString());
            RetCode = BRADATOR.ReturnCodes.ErrExceptions;
        }
        finally
        {
            ServerControlRequestObj = null;
        }

        return RetCode;
    }

    // This function performs a ServerActions specified in Action parameter
    public BRADATOR.ReturnCodes ServerAction(BRADATOR.ServerTypes Server, BRADATOR.ServerControlActionType Action, bool Lock)
    {
        // Sends the given Action for the given server type and returns ExecuteRequest's code
        // without reading the reply; when not logged in it returns NoErrors without sending.
        // ServerServiceAction below has the same body and differs only in its log text.
        BRADATOR.ReturnCodes                  RetCode     = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ServerControlRequestClass    ServerControlRequestObj = null;
        int                            iDebugCode = 101;
        
        try
        {
            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.ServerAction: Lock failure", "", "");
                return RetCode;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn == true)
                {
                    ServerControlRequestObj = new BRADATOR.ServerControlRequestClass();
                    ServerControlRequestObj.RequestSubType  = BRADATOR.RequestSubTypes.ReqSTypeServerControl;
                    ServerControlRequestObj.ServerType        = Server;
                    ServerControlRequestObj.RequestItem.ServerControlAction = Action;
                    // The reply is not read, so success means only that ExecuteRequest returned
                    // NoErrors.
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest(ServerControlRequestObj);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }                                    
        catch (Exception ex)
        {
            GlobalLogException(10210, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.ServerAction", ex.GetType().FullName, ex.ToString());
            RetCode = BRADATOR.ReturnCodes.ErrExceptions;
        }
        finally
        {
            ServerControlRequestObj  = null;
        }

        return RetCode;
    }

    // This function performs a ServerServiceActions specified in Action parameter
    public BRADATOR.ReturnCodes ServerServiceAction(BRADATOR.ServerTypes Server, BRADATOR.ServerControlActionType Action, bool Lock)
    {
        // Builds and sends the request exactly as ServerAction does, so a change to the request
        // layout has to be made in both.
        BRADATOR.ReturnCodes                  RetCode     = BRADATOR.ReturnCodes.WinSystemError;
        BRADATOR.ServerControlRequestClass    ServerControlRequestObj = null;
        int                            iDebugCode = 101;


        try
        {

            RetCode = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (RetCode != BRADATOR.ReturnCodes.NoErrors)
            {
                GlobalLogException(10200, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.ServerServiceAction: Lock failure", "", "");
                return RetCode;
            }

            try
            {
                if (m_BRADATORRequestMgr.IsLoggedIn == true)
                {
                    ServerControlRequestObj = new BRADATOR.ServerControlRequestClass();
                    ServerControlRequestObj.RequestSubType = BRADATOR.RequestSubTypes.ReqSTypeServerControl;
                    ServerControlRequestObj.ServerType = Server;
                    ServerControlRequestObj.RequestItem.ServerControlAction = Action;
                    RetCode = m_BRADATORRequestMgr.ExecuteRequest(ServerControlRequestObj);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException(10210, iDebugCode, m_ModuleID, this.GetType().Name, "ServiceMgt.ServerServiceAction", ex.GetType().FullName, ex.ToString());
            RetCode = BRADATOR.ReturnCodes.ErrExceptions;
        }
        finally
        {
            ServerControlRequestObj = null;
        }

        return RetCode;
    }
}
