/*
 * Supplies a fixed set of field mappings whose source table is "enduser", with no platform choice.
 * GetFieldMapping prepares items with AddInfoItems, advances the request cursor with Next and
 * writes each current item as an IExtSourceMapping, also setting SourceTable, which CCM4 does not
 * set. Six core mappings are always written, and four phone and title mappings follow only when
 * the inherited ExtLDAPInt value is exactly "YES". Failures are logged with the last step number
 * and reported through the return code.
 */
using Microsoft.VisualBasic;
using System;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Adds no state of its own; all behaviour relies on the base-class fields m_ExtLDAPInt,
/// m_SourceUniqueRef, m_BRADATORRequestManager and m_ModuleID.
/// </summary>
public class LDAPFieldMappingCCM5 : LDAPFieldMapping
{
    /// <summary>
    /// Unlike CCM4, there is no platform argument, and the parameters are declared in the same
    /// order the base constructor takes them.
    /// </summary>
    public LDAPFieldMappingCCM5(BRADATORRequestManager BRADATORRequestMgr, string ExtLDAPInt, string SourceUniqueRef)
        : base(BRADATORRequestMgr, ExtLDAPInt, SourceUniqueRef)
    {
    }

    /// <summary>
    /// Populate the external source mapping
    /// </summary>
    public override BRADATOR.ReturnCodes GetFieldMapping(BRADATOR.ExtSourceMappingRequestClass objRequest)
    {
        // Initial value from casting -1; it is overwritten on both the success and failure paths
        // before the return.
        BRADATOR.ReturnCodes ReturnCode = (BRADATOR.ReturnCodes)(-1);
        // Step marker for the logger. 101 points to a failure in the first AddInfoItems call, and
        // 110–200 to the mapping item being written.
        Int32 ReturnCodeExtension = 101;

        try
        {
            // Runs before the first Next; a second AddInfoItems call comes before the optional
            // block.
            objRequest.AddInfoItems(5);

            ReturnCodeExtension = 110;
            // Each block advances the cursor, then sets six properties. SourceTable "enduser" is
            // the extra one compared with CCM4, and the source attribute names here are lowercase,
            // such as firstname and mailid.
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "department";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "DEPARTMENT";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            ReturnCodeExtension = 120;
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "firstname";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FIRST_NAME";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            ReturnCodeExtension = 130;
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "lastname";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "LAST_NAME";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            ReturnCodeExtension = 140;
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "mailid";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "EMAIL";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            // middlename to MIDDLE_NAME is mapped only by this class.
            ReturnCodeExtension = 150;
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "middlename";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "MIDDLE_NAME";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            // The sixth and last core item; without the flag, this method writes exactly these six
            // mappings.
            ReturnCodeExtension = 160;
            objRequest.Next();
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "telephonenumber";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INTNL";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
            ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            // Exact, case-sensitive test. With "YES", four more items follow for a total of ten,
            // and a failure in the AddInfoItems call below is logged as step 160.
            if (m_ExtLDAPInt == "YES")
            {
                //AddInfoItems
                objRequest.AddInfoItems(4);

                // The marker moves to 170 only here, after AddInfoItems has returned.
                ReturnCodeExtension = 170;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "homephone";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "HOME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
                ReturnCodeExtension = 180;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "mobile";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "MOBLE";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
                // PAGER appears only in this class.
                ReturnCodeExtension = 190;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "pager";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "PAGER";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
                ReturnCodeExtension = 200;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "title";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "TITLE";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceTable = "enduser";
            }

            // Set only after every write has succeeded; any exception skips it, and the catch
            // supplies the failure code instead.
            ReturnCode = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            // Same logging call shape as CCM4, with this class's own method label. The exception
            // is not rethrown, so only the return code signals failure.
            m_BRADATORRequestManager.GlobalLogException(10100, ReturnCodeExtension, m_ModuleID, this.GetType().Name, "LDAPFieldMappingCCM5.GetFieldMapping", ex.GetType().FullName, ex.ToString());
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
        }

        return ReturnCode;
    }

}
