/*
 * Builds the list of mappings from directory attributes to contact fields that is passed back
 * through a request object, picking the attribute set from the platform code given at
 * construction. GetFieldMapping moves the request's cursor with Next and fills the current item as
 * an IExtSourceMapping. It writes four core mappings for each of the DCD, AD and IP platforms,
 * then a platform-specific extra set only when the inherited ExtLDAPInt value equals "YES". A
 * running step number is kept so any exception is logged with the last step reached, and the
 * outcome is reported through a return code rather than by throwing.
 */
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Mappings depend on two strings: the platform code held here and the ExtLDAPInt value kept by the
/// base class. The shared SourceUniqueRef is stamped on every item written.
/// </summary>
public class LDAPFieldMappingCCM4 : LDAPFieldMapping
{
    /// <summary>
    /// Platform selector compared by exact, case-sensitive string equality against "DCD", "AD" and
    /// "IP"; any other value, including null, matches no branch.
    /// </summary>
    private string m_DirPlatform;

    /// <summary>
    /// Arguments come in a different order from the base constructor: the platform code is first
    /// and the request manager third, so callers must pass them positionally as declared here.
    /// </summary>
    public LDAPFieldMappingCCM4(string DirPlatform, string ExtLDAPInt, BRADATORRequestManager BRADATORRequestMgr, string SourceUniqueRef)
        : base(BRADATORRequestMgr, ExtLDAPInt, SourceUniqueRef)
    {
        // Kept only in this class; the base constructor call above does not receive the platform
        // code.
        m_DirPlatform = DirPlatform;
    }

    /// <summary>
    /// Populate the external source mapping
    /// </summary>
    public override BRADATOR.ReturnCodes GetFieldMapping(BRADATOR.ExtSourceMappingRequestClass objRequest)
    {
        // Initial value from casting -1; the success path and the catch block both overwrite it
        // before the return.
        BRADATOR.ReturnCodes ReturnCode = (BRADATOR.ReturnCodes)(-1);
        // Step marker passed to the logger on failure. 101 means the exception came from the first
        // AddInfoItems call, before any mapping was written; each block below raises it before
        // touching its item.
        Int32 ReturnCodeExtension = 101;

        try
        {

            // Runs before the first Next, and another AddInfoItems call runs ahead of each
            // optional block, so item preparation always comes before the cursor moves.
            objRequest.AddInfoItems(3);

            // Each of the four blocks in this branch has the same shape: Next moves the cursor,
            // the current item is cast to IExtSourceMapping, and five properties are set with the
            // direction always "R". A failed cast throws InvalidCastException into the catch
            // below.
            if (m_DirPlatform == "DCD")
            {
                ReturnCodeExtension = 110;
                // The cursor is advanced first; the five writes that follow all go through
                // RequestItem, so they apply to whichever item Next has made current.
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "departmentNumber";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "DEPARTMENT";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                // Setting the marker before Next means a failure inside Next itself is already
                // reported as step 120, not 110.
                ReturnCodeExtension = 120;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "givenName";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FIRST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                // The last-name source attribute is spelled "Sn" here but "sn" in the IP branch;
                // the strings are passed on exactly as written.
                ReturnCodeExtension = 130;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Sn";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "LAST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                // The phone goes to the Contact_Numbers table rather than Contact_Items, under the
                // INTNL destination property, unlike the three items above.
                ReturnCodeExtension = 140;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "telephoneNumber";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INTNL";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";

                // Extra attributes are added only for the exact string "YES"; "yes", "Y" or null
                // leave just the four core mappings. With DCD and "YES", this method writes nine
                // mappings: four core plus five here.
                if (m_ExtLDAPInt == "YES")
                {
                    //AddInfoItems
                    objRequest.AddInfoItems(5);

                    // An exception thrown by the AddInfoItems call above is still logged as step
                    // 140, because the marker only moves to 150 here.
                    ReturnCodeExtension = 150;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Mail";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "EMAIL";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 160;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "facsimileTelephoneNumber";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FAX";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // MOBLE is the destination property used for mobile numbers in every branch
                    // that maps one.
                    ReturnCodeExtension = 170;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "mobile";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "MOBLE";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 180;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "title";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "TITLE";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 190;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "initials";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INITIALS";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                }
            }
            // Active Directory
            else if (m_DirPlatform == "AD")
            {
                // The Active Directory branch uses the 200–300 step range, so a logged extension
                // identifies the platform as well as the item. Its core set differs from DCD only
                // in reading Department instead of departmentNumber.
                ReturnCodeExtension = 200;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Department";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "DEPARTMENT";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 210;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "givenName";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FIRST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 220;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Sn";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "LAST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 230;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "telephoneNumber";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INTNL";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";

                // With AD and "YES", seven more items follow, giving eleven mappings; this is the
                // only branch here that maps company and homePhone.
                if (m_ExtLDAPInt == "YES")
                {
                    //AddInfoItems
                    objRequest.AddInfoItems(7);

                    // Source attribute case differs from DCD ("mail" here, "Mail" there); values
                    // are handed on unchanged.
                    ReturnCodeExtension = 240;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "mail";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "EMAIL";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 250;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "title";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "TITLE";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // company maps to COMPANY in Contact_Items; CCM5 has no matching item.
                    ReturnCodeExtension = 260;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "company";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "COMPANY";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 270;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "homePhone";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "HOME";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // Mobile is capitalised here but lowercase "mobile" in DCD; both feed MOBLE.
                    ReturnCodeExtension = 280;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Mobile";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "MOBLE";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    ReturnCodeExtension = 290;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Initials";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INITIALS";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // Last step of the AD extras; the marker reaches 300 here, leaving 310 and
                    // upward to the IP branch.
                    ReturnCodeExtension = 300;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "facsimileTelephoneNumber";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FAX";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                }
            }
            else if (m_DirPlatform == "IP")
            {
                // IP branch, steps 310–370. It has the same four core items as DCD, except that
                // the last-name attribute is lowercase "sn".
                ReturnCodeExtension = 310;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "departmentNumber";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "DEPARTMENT";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 320;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "givenName";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FIRST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 330;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "sn";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "LAST_NAME";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                ReturnCodeExtension = 340;
                objRequest.Next();
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "telephoneNumber";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INTNL";
                ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";

                // With IP and "YES", only three extras follow, seven mappings in total; no title,
                // mobile or home number is mapped for this platform.
                if (m_ExtLDAPInt == "YES")
                {
                    objRequest.AddInfoItems(3);

                    ReturnCodeExtension = 350;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "mail";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "EMAIL";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // Initials is written with a capital I, matching AD but not DCD's "initials".
                    ReturnCodeExtension = 360;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "Initials";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Items";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "INITIALS";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                    // The attribute name is all lowercase here, unlike "facsimileTelephoneNumber"
                    // in the DCD and AD branches.
                    ReturnCodeExtension = 370;
                    objRequest.Next();
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceUniqueRef = m_SourceUniqueRef;
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).SourceProperty = "facsimiletelephonenumber";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationTable = "Contact_Numbers";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DestinationProperty = "FAX";
                    ((BRADATOR.IExtSourceMapping)objRequest.RequestItem).DirectionType = "R";
                }
            }

            // Reached for any platform value, including one that matched no branch; in that case
            // nothing is written and success is still returned.
            ReturnCode = BRADATOR.ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            // Logs under the fixed code 10100 with the step marker, the module ID from the base,
            // the runtime type name, a fixed method label, and the exception's type and full text,
            // so the failing mapping can be traced.
            m_BRADATORRequestManager.GlobalLogException(10100, ReturnCodeExtension, m_ModuleID, this.GetType().Name, "LDAPFieldMappingCCM4.GetFieldMapping", ex.GetType().FullName, ex.ToString());
            // The exception is not rethrown, so the caller learns of the failure only from this
            // return code; nothing here removes the items already written before the failure.
            ReturnCode = BRADATOR.ReturnCodes.ErrExceptions;
        }

        return ReturnCode;
    }

}
