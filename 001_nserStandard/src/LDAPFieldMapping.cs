/*
 * Replaces the stored external-source field mappings through the request manager.
 * CreateSourceMapping first deletes every mapping record that a configuration read returns. It
 * then builds a create request, has a subclass fill it in GetFieldMapping, and sends it. Each step
 * returns a ReturnCodes value, and the first one that is not NoErrors stops the chain and is
 * passed back. Exceptions are logged through the request manager and reported as ErrExceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BRADATOR;

/// <summary>
/// This file contains the implementation of LDAPFieldMapping class in ACE GUI.
/// </summary>

public abstract class LDAPFieldMapping
{
    /// <summary>
    /// Set once by the constructor and read by both public methods; every request is executed and
    /// every exception is logged through this request manager.
    /// </summary>
    protected BRADATORRequestManager m_BRADATORRequestManager;    /*!< reference to the Request Manager member variable of this class */
    protected string m_ExtLDAPInt;          /*!< external ldap source integration */
    protected string m_ModuleID;            /*!< Module Identifier */
    protected string m_SourceUniqueRef;     /*!< External Source unique reference */

    /// <summary>
    /// Subclasses fill the create request with their field mappings. It is called after the subtype
    /// is set and Reset() is done, and only a NoErrors result lets the request be executed.
    /// </summary>
    public abstract ReturnCodes GetFieldMapping(ExtSourceMappingRequestClass objRequest);

    /// <summary>
    /// Constructor that sets the RequestManager and ldap internal name
    /// </summary>
    /// <param name="BRADATORRequestMgr">Request Manager</param>
    /// <param name="ExtLDAPInt">Internal Name of the external ldap source</param>
    public LDAPFieldMapping(BRADATORRequestManager BRADATORRequestMgr, string ExtLDAPInt, string SourceUniqueRef)
    {
        m_BRADATORRequestManager = BRADATORRequestMgr;
        m_ExtLDAPInt = ExtLDAPInt;
        m_SourceUniqueRef = SourceUniqueRef;
        // One-character module identifier that both methods pass to GlobalLogException.
        m_ModuleID = Convert.ToChar(ModuleIDs.ManagementModule).ToString();
    }

    public ReturnCodes CreateSourceMapping()
    {
        ReturnCodes retval = ReturnCodes.WinSystemError;
        // Passed to the logger as a location marker; it stays 101 throughout this method.
        int currentLine = 101;
        try
        {
            // Old mappings are removed before the new ones are built, so a failed delete returns
            // before anything is created.
            retval = DeleteExistingSourceMapping();
            if (retval != ReturnCodes.NoErrors)
                return retval;

            ExtSourceMappingRequestClass objRequest = new ExtSourceMappingRequestClass();
            objRequest.RequestSubType = RequestSubTypes.ReqSTypeExtSourceMappingCreate;
            objRequest.Reset();

            retval = GetFieldMapping(objRequest);
            if (retval != ReturnCodes.NoErrors)
                return retval;

            // The result of the create request becomes the method result.
            retval = m_BRADATORRequestManager.ExecuteRequest(objRequest);
        }
        catch (Exception e)
        {
            m_BRADATORRequestManager.GlobalLogException(10100, currentLine, m_ModuleID, this.GetType().Name, "LDAPFieldMapping.CreateSourceMapping", e.GetType().FullName, e.ToString());
            retval = ReturnCodes.ErrExceptions;
        }

        return retval;
    }

    public ReturnCodes DeleteExistingSourceMapping()
    {
        ReturnCodes retval = ReturnCodes.WinSystemError;
        int currentLine = 101;
        ConfigurationRequestClass objRequest = null;
        IExtSourceMappingResponse objResp = null;
        ExtSourceMappingRequestClass objReqClass = null;
        IEnumerator objEnum = null;

        try
        {
            objRequest = new ConfigurationRequestClass();
            objRequest.RequestSubType = RequestSubTypes.ReqSTypeCfgRead;
            ((BRADATOR.IConfiguration)objRequest.RequestItem).CfgType = ICDConfigurationType.ExtSourceMappingConfiguration;
            ((BRADATOR.IConfiguration)objRequest.RequestItem).MaxRecords = 1000;
            // Reads the external source mapping configuration; a read error is returned unchanged
            // and nothing is deleted.
            retval = m_BRADATORRequestManager.ExecuteRequest(objRequest);

            if (retval != ReturnCodes.NoErrors)
                return retval;

            objResp = (IExtSourceMappingResponse)objRequest.Response;
            objEnum = (IEnumerator)objResp;
            objEnum.Reset();

            // With no stored mappings there is nothing to delete, and NoErrors lets
            // CreateSourceMapping carry on.
            if (objEnum.Count <= 0)
                return ReturnCodes.NoErrors;
                
            objReqClass = new ExtSourceMappingRequestClass();
            objReqClass.RequestSubType = RequestSubTypes.ReqSTypeExtSourceMappingDelete;
            // Count - 1 further items are added, and the loop calls Next() once per read record to
            // fill the current item; e.g. 3 records give AddInfoItems(2) and three Next() calls.
            objReqClass.AddInfoItems(objEnum.Count - 1);
            objReqClass.Reset();

            while (objEnum.Next() == ReturnCodes.NoErrors)
            {
                // The request and response cursors advance together, so item n of the delete
                // request gets the unique ref of read record n.
                objReqClass.Next();
                ((IExtSourceMapping)objReqClass.RequestItem).SourceMappingUniqueRef = ((IExtSourceMapping)objResp.ResponseItem).SourceMappingUniqueRef;
            }

            // One request deletes all copied refs, and its result is the method result.
            retval = m_BRADATORRequestManager.ExecuteRequest(objReqClass);
        }
        catch (Exception e)
        {
            m_BRADATORRequestManager.GlobalLogException(10200, currentLine, m_ModuleID, this.GetType().Name, "LDAPFieldMapping.DeleteExistingSourceMapping", e.GetType().FullName, e.ToString());
            retval = ReturnCodes.ErrExceptions;
        }

        return retval;
    }
}
