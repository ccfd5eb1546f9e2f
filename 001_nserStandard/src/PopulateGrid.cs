/*
 * Turns sync-report XML and device or line data into rows of a DataTable-backed grid, with
 * matching column widths and per-row controls in the rendered GridView. The abstract sync-report
 * base loads the report XML and selects the record elements named by m_ElementName, which each
 * subclass constructor sets. For each record it builds a row, fills columns from known attributes
 * and from child elements that the subclass maps to column names, then adds the row. Each subclass
 * adds its columns before calling the base AddData, so the cells the base writes by name already
 * exist. The device and device-lines grids read request items with Reset then Next, and when
 * clearing on add they keep the request in m_GridData so a directory number can later be mapped
 * back to a row index; exceptions are logged through the request manager with the last trace step
 * and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using BRADATOR;
using System.Data;

/// <summary>
/// Summary description for PopulateSyncReportGrid
/// </summary>
public abstract class PopulateSyncReportGrid : PopulateGridControl
{
    /// <summary>
    /// XPath expression evaluated against the report's document element to find one record per grid
    /// row. It is empty after the base constructor, so each subclass constructor must assign it
    /// before AddData runs.
    /// </summary>
    protected string m_ElementName;

    public PopulateSyncReportGrid(ref BRADATORRequestManager BRADATORRequestMgr)
        : base (ref BRADATORRequestMgr)
    {
        m_ElementName = string.Empty;        
    }

    /// <summary>
    /// Get the records from the sync report
    /// </summary>
    protected ReturnCodes GetRecords(ref AXLSyncReportClass SyncReportObj, out XmlNodeList Records)
    {
        // Uses the element name chosen by the subclass constructor, so every subclass reads its
        // own record type from the same report format.
        return GetRecords(ref SyncReportObj, m_ElementName, out Records);
    }

    /// <summary>
    /// Get the records from the sync report
    /// </summary>
    protected ReturnCodes GetRecords(ref AXLSyncReportClass SyncReportObj, string ElementName, out XmlNodeList Records)
    {
        // nTrace holds the last step reached and is passed to the exception log, so a logged
        // failure shows whether it happened while loading the XML (110) or selecting nodes (120).
        int nTrace = 101;
        // Starts as a value cast from -1 and is replaced by NoErrors on success or WinSystemError
        // in the catch, so callers never see the starting value from this method.
        ReturnCodes Ret = ((ReturnCodes)(-1));
        XmlDocument Report = null;  
        Records = null;

        try
        {
            Report = new XmlDocument();
            nTrace = 110;            

            // Malformed XML throws here and is caught below. Records then stays null, which
            // AddData reports as "Object not assigned" in its no-records warning.
            Report.LoadXml(SyncReportObj.SyncReportXML);

            nTrace = 120;
            
            // Zero matches give an empty list rather than null. AddData treats both cases the same
            // way, as "no records".
            Records = Report.DocumentElement.SelectNodes(ElementName);

            Ret = ReturnCodes.NoErrors;                        
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.GetRecords", ex.GetType().FullName, ex.ToString());
            }
                        
            Ret = ReturnCodes.WinSystemError;
        }
        finally
        {
            // Only the local reference is dropped. The returned nodes still reach the document
            // through OwnerDocument, so the document stays usable while the caller walks Records.
            Report = null;
        }
        
        return Ret;        
    }

    /// <summary>
    /// Maps the three attributes that every sync-report record can carry to grid columns. The
    /// comparison is case-sensitive. Any other attribute name yields an empty string, which
    /// AddAttribute takes as "no column, skip".
    /// </summary>
    protected string GetAttributeColumnName(string AttributeName)
    {
        if (string.Compare(AttributeName, CommonDefs.SYNC_REPORT_STATUS_ATTRIB) == 0)
        {
            return stringconstants.FLD_STATUS;
        }
        else if (string.Compare(AttributeName, CommonDefs.SYNC_REPORT_ERROR_CODE_ATTRIB) == 0)
        {
            return stringconstants.LBL_ERROR_CODE;
        }
        else if (string.Compare(AttributeName, CommonDefs.SYNC_REPORT_ERROR_DESCRIPTION_ATTRIB) == 0)
        {
            return stringconstants.LBL_ERROR_DESCRIPTION;
        }
        
        return string.Empty;
    }

    /// <summary>
    /// Subclasses override this to map their own child elements to columns. The base maps nothing,
    /// so without an override every child element is skipped.
    /// </summary>
    protected virtual string GetNodeColumnName(string NodeName)
    {
        return string.Empty;
    }

    /// <summary>
    /// Widths for the shared columns add up to 65 percent (12 + 15 + 38). Each subclass fills the
    /// rest: user name 35, device name 15 plus type 20, or devices associated 35, so each grid
    /// totals 100 percent.
    /// </summary>
    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        if (string.Compare(ColumnName, stringconstants.FLD_STATUS) == 0)
        {
            return Unit.Percentage(12);
        }
        else if (string.Compare(ColumnName, stringconstants.LBL_ERROR_CODE) == 0)
        {
            return Unit.Percentage(15);
        }
        else if (string.Compare(ColumnName, stringconstants.LBL_ERROR_DESCRIPTION) == 0)
        {
            return Unit.Percentage(38);
        }
        else
        {
            return base.GetGridColumnWidth(ColumnName);
        }
    }

    /// <summary>
    /// Writes one attribute into the row, passing its value through GetAXLConstantVal first. A null
    /// attribute returns ErrInvalidAXLResponse, and an unmapped attribute still returns NoErrors.
    /// If the mapped column is missing from the table, the row indexer throws, which ends up as
    /// WinSystemError.
    /// </summary>
    protected ReturnCodes AddAttribute(ref XmlAttribute AttribNode, ref DataRow drow)
    {
        int nTrace = 101;
        ReturnCodes Ret = ReturnCodes.ErrInvalidAXLResponse;
        string WhichCol = string.Empty;

        try
        {
            nTrace = 110;

            // Ret keeps its starting ErrInvalidAXLResponse only when this check fails.
            if (AttribNode != null)
            {
                WhichCol = this.GetAttributeColumnName(AttribNode.Name);

                nTrace = 120;

                if (!string.IsNullOrEmpty(WhichCol))
                {
                    drow[WhichCol] = stringconstants.GetAXLConstantVal(AttribNode.Value);
                }

                Ret = ReturnCodes.NoErrors;
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.AddAttribute", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// Copies every mapped attribute of a record into the row. The per-attribute results assigned
    /// in the loop are overwritten with NoErrors once the loop finishes, so only a null record or
    /// row, null Attributes, or an exception produces another code.
    /// </summary>
    protected ReturnCodes AddAttributes(ref XmlNode Record, ref DataRow drow)
    {
        int nTrace = 101;
        ReturnCodes Ret = ((ReturnCodes)(-1));

        XmlAttributeCollection Attributes = null;
        XmlAttribute AttribNode = null;
        
        try
        {
            // A null record or row skips all work, logs a warning and returns the starting value
            // cast from -1.
            if (Record != null && drow != null)
            {
                nTrace = 110;

                Attributes = Record.Attributes;

                nTrace = 120;

                if (Attributes != null)
                {
                    nTrace = 130;

                    // Walks attributes in document order. If two attributes map to the same
                    // column, the later one wins.
                    for (int i = 0; i < Attributes.Count; i++)
                    {
                        nTrace = 140;
                        AttribNode = Attributes[i];

                        nTrace = 150;
                        Ret = this.AddAttribute(ref AttribNode, ref drow);

                        AttribNode = null;
                    }
                }
                else
                {
                    // Attributes is null only for non-element nodes. The early return hands back
                    // Ret as set by the last call, which is the starting value here.
                    nTrace = 160;

                    if (m_BRADATORRequestMgr != null)
                    {
                        m_BRADATORRequestMgr.LogEvent(LogLevels.WarningsLog, nTrace, m_ModuleID, this.GetType().Name,
                            "PopulateSyncReportGrid.AddAttributes", "Attributes not assigned. Record.Name: " + Record.Name);
                    }

                    return Ret;
                }
            }
            else
            {
                nTrace = 170;

                if (m_BRADATORRequestMgr != null)
                {
                    m_BRADATORRequestMgr.LogEvent(LogLevels.WarningsLog, nTrace, m_ModuleID,
                        this.GetType().Name, "PopulateSyncReportGrid.AddAttributes", 
                        "Object(s) not assigned. Record" + (Record != null ? " Assigned. Name: " + Record.Name : ": Not assigned")
                        + ", drow: " + (drow != null ? "Assigned" : "Not assigned"));
                }

                return Ret;
            }
            
            Ret = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.AddAttributes", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }
        finally
        {
            AttribNode = null;
            Attributes = null;
        }

        return Ret;
    }

    /// <summary>
    /// Writes one child element into the row through the subclass's GetNodeColumnName. InnerXml
    /// keeps markup and escaped forms, so a child holding "a&amp;amp;b" is stored as "a&amp;amp;b"
    /// before GetAXLConstantVal sees it. Null input returns ErrInvalidAXLResponse, and unmapped
    /// names return NoErrors.
    /// </summary>
    protected ReturnCodes AddChildNode(ref XmlNode ChildNode, ref DataRow drow)
    {
        int nTrace = 101;
        ReturnCodes Ret = ReturnCodes.ErrInvalidAXLResponse;
        string WhichCol = string.Empty;

        try
        {
            nTrace = 110;

            if (ChildNode != null)
            {
                WhichCol = this.GetNodeColumnName(ChildNode.Name);

                nTrace = 120;

                if (!string.IsNullOrEmpty(WhichCol))
                {
                    drow[WhichCol] = stringconstants.GetAXLConstantVal(ChildNode.InnerXml);
                }

                Ret = ReturnCodes.NoErrors;
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.AddChildNode", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// Virtual, so a subclass can replace how child elements fill the row. ChildNodes also contains
    /// text and whitespace nodes, whose names such as "#text" match no column and are skipped by
    /// AddChildNode.
    /// </summary>
    protected virtual ReturnCodes AddChildNodes(ref XmlNode Record, ref DataRow drow)
    {
        int nTrace = 101;
        ReturnCodes Ret = ((ReturnCodes)(-1));

        XmlNodeList ChildNodes = null;
        XmlNode ChildNode = null;
        
        try
        {
            if (Record != null && drow != null)
            {
                nTrace = 110;

                ChildNodes = Record.ChildNodes;

                nTrace = 120;

                // When ChildNodes is null, the early return below reports the starting -1 value,
                // and this case is logged at debug level rather than as a warning.
                if (ChildNodes != null)
                {
                    nTrace = 130;
                    
                    for (int i = 0; i < ChildNodes.Count; i++)
                    {
                        nTrace = 140;
                        
                        ChildNode = ChildNodes[i];

                        nTrace = 150;
                        
                        Ret = this.AddChildNode(ref ChildNode, ref drow);

                        ChildNode = null;
                    }
                }
                else
                {
                    nTrace = 160;

                    if (m_BRADATORRequestMgr != null)
                    {
                        m_BRADATORRequestMgr.LogEvent(LogLevels.DebugLog, nTrace, m_ModuleID, this.GetType().Name,
                            "PopulateSyncReportGrid.AddChildNodes", "ChildNodes not assigned. Record.Name: " + Record.Name);
                    }

                    return Ret;
                }
            }
            else
            {
                nTrace = 170;

                if (m_BRADATORRequestMgr != null)
                {
                    m_BRADATORRequestMgr.LogEvent(LogLevels.WarningsLog, nTrace, m_ModuleID,
                        this.GetType().Name, "PopulateSyncReportGrid.AddChildNodes",
                        "Object(s) not assigned. Record" + (Record != null ? " Assigned. Name: " + Record.Name : ": Not assigned")
                        + ", drow: " + (drow != null ? "Assigned" : "Not assigned"));
                }

                return Ret;
            }

            // As in AddAttributes, results from the loop are discarded here; only the guard
            // branches and the catch change the outcome.
            Ret = ReturnCodes.NoErrors;
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.AddChildNodes", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }
        finally
        {
            ChildNode = null;
            ChildNodes = null;            
        }

        return Ret;
    }

    /// <summary>
    /// Reads the single sync report carried by the request. Reset followed by one Next positions it
    /// on the first item, and only that item is used. Each selected record becomes one new row; the
    /// columns must already have been added by the subclass override.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {
        int nTrace = 101;
        ReturnCodes Ret = ReturnCodes.NoErrors;
        
        AXLSyncReportRequestClass SyncReportRequest = null;
        AXLSyncReportClass SyncReportObj = null;        
        XmlNodeList ListOfRecords = null;
        XmlNode Record = null;
        DataRow drow = null;

        try
        {
            SyncReportRequest = (AXLSyncReportRequestClass)RequestObj;

            nTrace = 110;

            SyncReportRequest.Reset();
            // The return code of Next is not checked. If there is no item, the cast or the report
            // access below throws, and the catch logs it.
            SyncReportRequest.Next();

            nTrace = 120;

            SyncReportObj = (AXLSyncReportClass)SyncReportRequest.RequestItem;
            
            nTrace = 130;
            
            // The result code is not tested. A failed load leaves ListOfRecords null, which sends
            // control to the "No records" branch.
            Ret = this.GetRecords(ref SyncReportObj, out ListOfRecords);
   
            nTrace = 140;

            if (ListOfRecords != null && ListOfRecords.Count > 0)
            {
                nTrace = 150;

                for (int i = 0; i < ListOfRecords.Count; i++)
                {
                    nTrace = 160;

                    Record = ListOfRecords[i];
                    
                    nTrace = 170;

                    // NewRow creates a row with the table's current columns that is not yet
                    // attached. Cells that nothing writes keep their default value (DBNull unless
                    // the column defines one).
                    drow = m_DataTable.NewRow();

                    nTrace = 180;

                    Ret = this.AddAttributes(ref Record, ref drow);

                    // The return codes here are only logged at the extra level; the row is still
                    // added even when filling it failed.
                    if (m_BRADATORRequestMgr != null)
                    {
                        m_BRADATORRequestMgr.LogEvent(LogLevels.ExtraLog, nTrace, m_ModuleID, this.GetType().Name, "PopulateSyncReportGrid.AddData",
                            "Added common attributes. RetCode: " + Ret.ToString() + ", Record.Name: " + Record.Name);
                    }

                    nTrace = 190;

                    Ret = this.AddChildNodes(ref Record, ref drow);

                    if (m_BRADATORRequestMgr != null)
                    {
                        m_BRADATORRequestMgr.LogEvent(LogLevels.ExtraLog, nTrace, m_ModuleID, this.GetType().Name,
                            "PopulateSyncReportGrid.AddData", "Added child nodes. RetCode: " + Ret.ToString() + ", Record.Name: " + Record.Name);
                    }

                    nTrace = 200;

                    // The row is attached only after both passes. An exception partway through
                    // leaves out the current row but keeps the rows already added.
                    m_DataTable.Rows.Add(drow);
                    drow = null;
                }                
            }
            else
            {                
                nTrace = 210;

                if (m_BRADATORRequestMgr != null)
                {
                    m_BRADATORRequestMgr.LogEvent(LogLevels.WarningsLog, nTrace, m_ModuleID, this.GetType().Name,
                        "PopulateSyncReportGrid.AddData", "No records. Records.Count: " + (ListOfRecords != null ? ListOfRecords.Count.ToString() : "Object not assigned"));
                }
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateSyncReportGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
        finally
        {
            Record = null;
            ListOfRecords = null;
            SyncReportRequest = null;
            SyncReportObj = null;
            drow = null;
        }
    }    
}

/// <summary>
/// Summary description for UserValidationGrid
/// </summary>
public class PopulateUserValidationGrid : PopulateSyncReportGrid
{
    public PopulateUserValidationGrid(ref BRADATORRequestManager BRADATORRequestMgr)
        : base(ref BRADATORRequestMgr)
    {
        // Selects the user-validation records from the report.
        m_ElementName = CommonDefs.SYNC_REPORT_USER_VALIDATION_ELEMENT;
    }
    
    /// <summary>
    /// Maps the user child element to the user-name column. Other children fall through to the
    /// base, which maps nothing.
    /// </summary>
    protected override string GetNodeColumnName(string NodeName)
    {
        if (string.Compare(NodeName, CommonDefs.SYNC_REPORT_USER_ELEMENT) == 0)
        {
            return stringconstants.LBL_USER_NAME;
        }        
        else
        {
            return base.GetNodeColumnName(NodeName);
        }
    }

    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        if (string.Compare(ColumnName, stringconstants.LBL_USER_NAME) == 0)
        {
            return Unit.Percentage(35);
        }
        else
        {
            return base.GetGridColumnWidth(ColumnName);
        }
    }

    /// <summary>
    /// Adds the user-name column, then the three shared columns, before the base reads the report.
    /// The base fills those cells by name, so they must exist first.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {   
        int nTrace = 101;

        try
        {
            this.AddColumn(stringconstants.LBL_USER_NAME, typeof(string));
            this.AddColumn(stringconstants.FLD_STATUS, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_CODE, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_DESCRIPTION, typeof(string));
            
            base.AddData(RequestObj);
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateUserValidationGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    /// <summary>
    /// Response objects add nothing to this grid.
    /// </summary>
    public override void AddData(IResponse ResponseObj)
    {}
}

/// <summary>
/// Summary description for DeviceSyncGrid
/// </summary>
public class PopulateDeviceSyncGrid : PopulateSyncReportGrid
{
    public PopulateDeviceSyncGrid(ref BRADATORRequestManager BRADATORRequestMgr)
        : base(ref BRADATORRequestMgr)
    {
        // Selects the device-sync records from the report.
        m_ElementName = CommonDefs.SYNC_REPORT_DEVICE_SYNC_ELEMENT;
    }

    /// <summary>
    /// A device-sync record has two mapped children, giving device name and device type. Any other
    /// child element is ignored.
    /// </summary>
    protected override string GetNodeColumnName(string NodeName)
    {
        if (string.Compare(NodeName, CommonDefs.SYNC_REPORT_DN_ELEMENT) == 0)
        {
            return stringconstants.LBL_DVCNAME;
        }        
        else if (string.Compare(NodeName, CommonDefs.SYNC_REPORT_TYPE_ELEMENT) == 0)
        {
            return stringconstants.LBL_DVCTYPE;
        }
        else
        {
            return base.GetNodeColumnName(NodeName);
        }
    }

    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        if (string.Compare(ColumnName, stringconstants.LBL_DVCNAME) == 0)
        {
            return Unit.Percentage(15);
        }
        else if (string.Compare(ColumnName, stringconstants.LBL_DVCTYPE) == 0)
        {
            return Unit.Percentage(20);
        }
        else
        {
            return base.GetGridColumnWidth(ColumnName);
        }
    }

    /// <summary>
    /// Two device columns come before the three shared ones. Their widths, 15 and 20, plus the
    /// shared 65 give 100 percent.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {
        int nTrace = 101;

        try
        {
            this.AddColumn(stringconstants.LBL_DVCNAME, typeof(string));            
            this.AddColumn(stringconstants.LBL_DVCTYPE, typeof(string));            
            this.AddColumn(stringconstants.FLD_STATUS, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_CODE, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_DESCRIPTION, typeof(string));

            base.AddData(RequestObj);
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceSyncGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    public override void AddData(IResponse ResponseObj)
    {}
}

/// <summary>
/// Summary description for TSPUserGrid
/// </summary>
public class PopulateTSPUserGrid : PopulateSyncReportGrid
{
    /// <summary>
    /// ctor
    /// </summary>
    public PopulateTSPUserGrid(ref BRADATORRequestManager BRADATORRequestMgr)
        : base(ref BRADATORRequestMgr)
    {
        // Despite the class name, this grid reads the device-association records from the report.
        m_ElementName = CommonDefs.SYNC_REPORT_DEVICE_ASSOCIATION_ELEMENT;
    }

    /// <summary>
    /// Only the count child is mapped; it fills the devices-associated column.
    /// </summary>
    protected override string GetNodeColumnName(string NodeName)
    {
        if (string.Compare(NodeName, CommonDefs.SYNC_REPORT_COUNT_ELEMENT) == 0)
        {
            return stringconstants.LBL_DEVICES_ASSOCIATED;
        }
        else
        {
            return base.GetNodeColumnName(NodeName);
        }
    }

    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        if (string.Compare(ColumnName, stringconstants.LBL_DEVICES_ASSOCIATED) == 0)
        {
            return Unit.Percentage(35);
        }
        else
        {
            return base.GetGridColumnWidth(ColumnName);
        }
    }

    /// <summary>
    /// Each row shows one association count with its status and error columns.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {
        int nTrace = 101;

        try
        {
            this.AddColumn(stringconstants.LBL_DEVICES_ASSOCIATED, typeof(string));            
            this.AddColumn(stringconstants.FLD_STATUS, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_CODE, typeof(string));
            this.AddColumn(stringconstants.LBL_ERROR_DESCRIPTION, typeof(string));

            base.AddData(RequestObj);
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateTSPUserGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    public override void AddData(IResponse ResponseObj)
    {}
}

/// <summary>
/// Summary description for EmptyGrid
/// </summary>
public class PopulateEmptyGrid : PopulateGridControl
{
    /// <summary>
    /// Both AddData overloads ignore their input, so this grid adds no columns or rows.
    /// </summary>
    public PopulateEmptyGrid(ref BRADATORRequestManager BRADATORRequestMgr)
        : base(ref BRADATORRequestMgr)
    {}

    public override void AddData(IRequest RequestObj)
    {}

    public override void AddData(IResponse ResponseObj)
    {}
}

/// <summary>
/// counterparts C++ PopulateGrid class that is used for Device Select Popup page
/// </summary>
public class PopulateDeviceGrid : PopulateGridControl
{
    /// <summary>
    /// Device type whose hunt devices the response overload lists. Its integer value, as a string,
    /// is the first key of the leaf lookup; for example, an enum value of 3 is looked up as "3".
    /// </summary>
    protected ICDDeviceType m_DeviceType;

    /// <summary>
    /// ctor
    /// </summary>
    public PopulateDeviceGrid(ref BRADATORRequestManager BRADATORRequestMgr, ICDDeviceType DeviceType, bool ClearOnAddVal)
        : base(ref BRADATORRequestMgr)
    {
        m_DeviceType = DeviceType;
        // When set, each AddData call clears the grid first; otherwise rows are appended to what
        // is already there.
        m_ClearOnAdd = ClearOnAddVal;
    }

    /// <summary>
    /// set Device Type
    /// </summary>
    public ICDDeviceType DeviceType
    {
        // Write-only, so the device type can be changed between response loads without building a
        // new grid.
        set
        {
            m_DeviceType = value;
        }
    }

    /// <summary>
    /// add data for the grid
    /// </summary>
    /// <param name="RequestObj">request object</param>
    public override void AddData(IRequest RequestObj)
    {
        // Lists one row per device line from the request: directory number, description, device
        // name and partition. Rows are added in the same order Next yields the items, which is the
        // order GetItemIndexByDN and the select links rely on to map a row back to its item.
        int nTrace = 101;
        DataRow drow = null;
        IAXLDeviceLinesPropsRequest LinesPropsRequest = null;
        IAXLDeviceLinesProps LinesProps = null;
        IBaseAutoObject AutoObj = null;

        try
        {
            // m_GridData is replaced only when clearing. Appending calls keep the earlier request,
            // so the row indexes would no longer line up with it.
            if (m_ClearOnAdd)
            {
                this.Clear();
                m_GridData = RequestObj;
            }

            nTrace = 110;

            this.AddColumn(stringconstants.LBL_DVCNAME, typeof(string));
            this.AddColumn(stringconstants.LBL_DVCNAME2, typeof(string));
            this.AddColumn(stringconstants.LBL_MAC, typeof(string));
            this.AddColumn(stringconstants.LBL_PARTITION, typeof(string));

            nTrace = 120;

            LinesPropsRequest = (IAXLDeviceLinesPropsRequest)RequestObj;

            LinesPropsRequest.Reset();

            nTrace = 130;
            // Any return code other than NoErrors from Next ends the loop, including errors as
            // well as the end of the items.
            while (LinesPropsRequest.Next() == ReturnCodes.NoErrors)
            {
                nTrace = 140;

                LinesProps = LinesPropsRequest.RequestItem;
                // The same item read as IBaseAutoObject, so its LastError can tell "no partition"
                // apart from "no data".
                AutoObj = (IBaseAutoObject)LinesPropsRequest.RequestItem;
                
                nTrace = 150;

                drow = this.AddRow();

                nTrace = 160;

                // The device-name column holds the directory number in this grid.
                drow[stringconstants.LBL_DVCNAME] = LinesProps.DirectoryNumber;
                drow[stringconstants.LBL_DVCNAME2] = LinesProps.DeviceDescription;
                drow[stringconstants.LBL_MAC] = LinesProps.DeviceName;

                // Example: an empty partition with LastError equal to ErrNoData leaves the cell
                // unwritten, and UpdateCustomControls can later mark that row with an error image;
                // any other LastError shows the "none" partition text.
                if (string.IsNullOrEmpty(LinesProps.PartitionName))
                {
                    if (AutoObj.LastError != ReturnCodes.ErrNoData)                       
                    {
                        drow[stringconstants.LBL_PARTITION] = stringconstants.TEXT_CUCM_NONE_PARTITION;
                    }
                    
                }
                else
                {
                    drow[stringconstants.LBL_PARTITION] = LinesProps.PartitionName;
                }
                
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10250, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    /// <summary>
    /// add data for the grid
    /// </summary>
    /// <param name="ResponseObj">response object</param>
    public override void AddData(IResponse ResponseObj)
    {
        // Lists the hunt devices stored in the response for m_DeviceType. The response is read as
        // a two-key collection, the leaf under (device type, empty string) is taken, and each leaf
        // item becomes a row of identifier and type text. m_GridData is not set here, so the 40/60
        // widths apply while no request has been stored.
        int nTrace = 101;
        ReturnCodes Ret = ReturnCodes.WinSystemError;
        ICollection MapPathMgr = null;
        IHuntDeviceDetails Device = null;
        DataRow drow = null;
        IMultiKeyInfoObject MultiKeyInfoObj = null;
        IMultiKeyCollection MultiKeyCollection = null;
        IMultiKeyCollection MultiKeyCollectionLeaf = null;
        ITwoKeyCollection TwoKeyCollection = null;
        object RetObj = null;

        try
        {
            if (m_ClearOnAdd)
            {
                this.Clear();
            }

            nTrace = 110;

            this.AddColumn(stringconstants.LBL_DVCNAME, typeof(string));
            this.AddColumn(stringconstants.LBL_DVCTYPE, typeof(string));

            nTrace = 120;

            IHuntDeviceDetailsResponse HuntDetailsResp = (IHuntDeviceDetailsResponse)ResponseObj;

            nTrace = 130;

            MultiKeyInfoObj = (IMultiKeyInfoObject)ResponseObj;

            nTrace = 140;

            MultiKeyCollection = MultiKeyInfoObj.MultiKeyObj;

            TwoKeyCollection = (ITwoKeyCollection)MultiKeyCollection;

            nTrace = 150;

            // If no leaf exists for this device type, the result is not NoErrors and the grid gets
            // columns but no rows.
            Ret = TwoKeyCollection.GetLeafIndex(((int)m_DeviceType).ToString(), "", ref MultiKeyCollectionLeaf);

            if (Ret == ReturnCodes.NoErrors)
            {
                nTrace = 160;
                MapPathMgr = (ICollection)MultiKeyCollectionLeaf;

                nTrace = 170;

                for (int i = 0; i < MapPathMgr.Count; i++)
                {
                    nTrace = 180;

                    // GetItem's result is not checked. A null or wrongly typed item throws on the
                    // cast or on the property reads and stops the loop through the catch.
                    Ret = MapPathMgr.GetItem(i, out RetObj);

                    nTrace = 190;

                    Device = (IHuntDeviceDetails)RetObj;

                    nTrace = 200;

                    drow = this.AddRow();

                    nTrace = 210;

                    drow[stringconstants.LBL_DVCNAME] = Device.DeviceIdentifier;
                    drow[stringconstants.LBL_DVCTYPE] = GetDeviceTypeString(Device.DeviceType);
                }
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10300, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    /// <summary>
    /// Sets each row's "lnkSelect" hyperlink to post its row index, so row 2 calls
    /// submitSelectedIndex('2'). This only runs once a request has been stored in m_GridData. A row
    /// template without that control makes lnk null; the exception is logged, WinSystemError is
    /// returned and the base initialisation is skipped.
    /// </summary>
    protected override ReturnCodes InitializeCustomControls(ref GridView grid)
    {
        ReturnCodes Ret = ReturnCodes.WinSystemError;
        int nTrace = 101;
        GridViewRow gridRow = null;
        HyperLink lnk = null;

        try
        {
            if (grid != null && m_GridData != null && grid.Rows.Count > 0)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    gridRow = grid.Rows[i];
                    lnk = (HyperLink)gridRow.FindControl("lnkSelect");

                    lnk.NavigateUrl = "javascript:submitSelectedIndex('" + i.ToString() + "');";
                    lnk.Text = stringconstants.LBL_SELECT;
                }
            }

            Ret = base.InitializeCustomControls(ref grid);
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10350, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceGrid.InitializeCustomControls", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// counterpart C++
    /// CPopulateDeviceGrid::UpdateCustomControls
    /// </summary>
    public static ReturnCodes UpdateCustomControls(ref GridView grid)
    {
        // The value cast from -1 is returned when the grid is null or has no rows.
        ReturnCodes Ret = ((ReturnCodes)(-1));
        GridViewRow gridRow = null;

        if (grid != null && grid.Rows.Count > 0)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                gridRow = grid.Rows[i];

                // Rows with fewer than four cells are left untouched. In the request layout, cell
                // 3 is the partition and cell 2 is the device name.
                if (gridRow.Cells.Count >= 4)
                {
                    // GridView renders an empty cell as "&nbsp;", so both forms count as a missing
                    // partition, such as the cell AddData leaves unwritten when LastError is
                    // ErrNoData.
                    if (string.IsNullOrEmpty(gridRow.Cells[3].Text) || gridRow.Cells[3].Text == "&nbsp;")
                    {
                        Image LineErrImage = new Image();
                        LineErrImage.ImageUrl = "Images/error.gif";

                        Label LineErrorLabel = new Label();
                        // The cell's own text is copied into a label so it still shows beside the
                        // error image once the cell holds child controls.
                        LineErrorLabel.Text = gridRow.Cells[2].Text + "&nbsp;";

                        LineErrorLabel.CssClass = "labelfont";
                        LineErrImage.CssClass = "labelfont";

                        gridRow.Cells[2].Controls.Add(LineErrorLabel);
                        gridRow.Cells[2].Controls.Add(LineErrImage);
                    }
                }
            }

            Ret = ReturnCodes.NoErrors;
        }

        return Ret;
    }

    /// <summary>
    /// counterpart C++
    /// CPopulateGridControl::GetGridDataItemIndex
    /// </summary>
    public override ReturnCodes GetGridDataItemIndex(string PropertyName, string PropertyValue, out int Index)
    {
        // Only the exact, case-sensitive name "DirectoryNumber" is supported; any other name,
        // empty or null, returns ErrInvalidParams with Index -1.
        Index = -1;

        if (string.IsNullOrEmpty(PropertyName))
        {
            return ReturnCodes.ErrInvalidParams;
        }

        if (string.Compare(PropertyName, "DirectoryNumber", false) == 0)
        {
            return GetItemIndexByDN(PropertyValue, out Index);
        }

        return ReturnCodes.ErrInvalidParams;
    }

    /// <summary>
    /// counterpart C++
    /// CPopulateDeviceGrid::GetItemIndexByDN
    /// </summary>
    public ReturnCodes GetItemIndexByDN(string DirectoryNumber, out int Index)
    {
        // Finds the position of the first stored line whose directory number matches, ignoring
        // case. Example: stored numbers "1000" and "2000" with input "2000" give Index 1 and
        // NoErrors. Because rows were added in item order, this index is also the grid row index.
        int nTrace = 101;
        ReturnCodes Ret = ReturnCodes.WinSystemError;
        ICollection DeviceLinesCollection = null;
        object RetObj = null;
        Index = -1;

        try
        {
            if (string.IsNullOrEmpty(DirectoryNumber))
            {
                return ReturnCodes.ErrInvalidParams;
            }

            nTrace = 110;

            if (m_GridData == null)
            {
                // Nothing stored means no request was loaded with clear-on-add, so there is
                // nothing to search.
                return ReturnCodes.ErrNoData;
            }

            nTrace = 150;

            DeviceLinesCollection = (ICollection)m_GridData;

            for (int i = 0; i < DeviceLinesCollection.Count; i++)
            {
                nTrace = 200;

                RetObj = null;

                // The return code of GetItem is not checked. A null item throws on the property
                // read below and is reported as WinSystemError.
                Ret = DeviceLinesCollection.GetItem(i, out RetObj);

                nTrace = 250;
                if (string.Compare(DirectoryNumber, ((IAXLDeviceLinesProps)RetObj).DirectoryNumber, true) == 0)
                {
                    Index = i;
                    return ReturnCodes.NoErrors;
                }
            }

            // Reached only when no item matched; Index stays -1.
            Ret = ReturnCodes.ErrNoData;
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10400, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateGridControl.GetItemIndexByDN", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// Without stored request data the grid holds the two response columns, given 40 and 60 percent
    /// to fill the width. Once a request is stored, the base widths are used instead.
    /// </summary>
    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        if (string.Compare(ColumnName, stringconstants.LBL_DVCNAME) == 0)
        {
            return m_GridData == null ? Unit.Percentage(40) : base.GetGridColumnWidth(ColumnName);
        }
        else if (string.Compare(ColumnName, stringconstants.LBL_DVCTYPE) == 0)
        {
            return m_GridData == null ? Unit.Percentage(60) : base.GetGridColumnWidth(ColumnName);
        }
        else
        {
            return base.GetGridColumnWidth(ColumnName);
        }

    }

    /// <summary>
    /// Maps a device type to its display text. Route devices get their own text, CTI port,
    /// voicemail and remote destination devices share one text, unknown devices get a third, and
    /// every other type gives an empty string.
    /// </summary>
    protected string GetDeviceTypeString(ICDDeviceType DevType)
    {
        switch (DevType)
        {
            case ICDDeviceType.RouteDevice:
                return stringconstants.TEXT_CTIROUTE;

            case ICDDeviceType.CTIPortDevice:
            case ICDDeviceType.VoicemailDevice:
            case ICDDeviceType.RemoteDestinationDevice:
                return stringconstants.TEXT_CTIPORT;

            case ICDDeviceType.UnknownDevice:
                return stringconstants.TEXT_AC_DEVICE;

            default:
                return string.Empty;
        }
    }
}

/// <summary>
/// counterparts C++ PopulateGrid class that is used for Line Select Popup page
/// </summary>
public class PopulateDeviceLinesGrid : PopulateGridControl
{
    /// <summary>
    /// Directory number of the lines shown. It is taken from the first line that AddData processes
    /// while the field is empty, and Clear empties it again.
    /// </summary>
    protected string m_DirectoryNumber;

    /// <summary>
    /// ctor
    /// </summary>
    public PopulateDeviceLinesGrid(ref BRADATORRequestManager BRADATORRequestMgr, bool ClearOnAddVal)
        : base(ref BRADATORRequestMgr)
    {
        m_ClearOnAdd = ClearOnAddVal;
        m_DirectoryNumber = string.Empty;
    }

    /// <summary>
    /// get directory number
    /// </summary>
    public string DirectoryNumber
    {
        get
        {
            return m_DirectoryNumber;
        }
        set
        {
            m_DirectoryNumber = value;
        }
    }

    /// <summary>
    /// counterpart C++
    /// CPopulateDeviceLinesGrid::Clear
    /// </summary>
    public override ReturnCodes Clear()
    {
        ReturnCodes Ret = ReturnCodes.WinSystemError;
        int nTrace = 101;

        try
        {
            // Emptied before the base clear, so the next AddData call records the number of its
            // first line.
            m_DirectoryNumber = string.Empty;

            // The base result is returned directly; Ret is used only when an exception is caught.
            return base.Clear();
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceLinesGrid.Clear", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// Checks the "radio_select_line" radio button of the selected row, falling back to the first
    /// row. Example: with 5 rows, a SelectedIndex of -1 or 7 checks row 0, and a SelectedIndex of 3
    /// checks row 3. A template without the control throws, which is logged and returns
    /// WinSystemError.
    /// </summary>
    protected override ReturnCodes InitializeCustomControls(ref GridView grid)
    {
        ReturnCodes Ret = ReturnCodes.WinSystemError;
        int nTrace = 101;
        GridViewRow gridRow = null;
        HtmlInputRadioButton rad = null;

        try
        {
            if (grid != null && grid.Rows.Count > 0)
            {
                if (this.SelectedIndex < 0 || this.SelectedIndex >= grid.Rows.Count)
                {
                    gridRow = grid.Rows[0];
                }
                else
                {
                    gridRow = grid.Rows[this.SelectedIndex];
                }

                rad = (HtmlInputRadioButton)gridRow.FindControl("radio_select_line");
                rad.Checked = true;
            }

            Ret = base.InitializeCustomControls(ref grid);
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceLinesGrid.InitializeCustomControls", ex.GetType().FullName, ex.ToString());
            }

            Ret = ReturnCodes.WinSystemError;
        }

        return Ret;
    }

    /// <summary>
    /// Lists the lines of a device with line index, description, device name and partition. It
    /// keeps the request in m_GridData when clearing on add. A request of any other concrete type
    /// fails the cast, and the exception is logged.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {
        int nTrace = 101;
        DataRow drow = null;
        AXLDeviceLinesPropsRequestClass LinesPropsRequest = null;
        IAXLDeviceLinesProps LinesProps = null;

        try
        {
            if (m_ClearOnAdd)
            {
                this.Clear();
                m_GridData = RequestObj;
            }

            nTrace = 110;

            this.AddColumn(stringconstants.LBL_NUMBER, typeof(string));
            this.AddColumn(stringconstants.LBL_DVCNAME2, typeof(string));
            this.AddColumn(stringconstants.LBL_MAC, typeof(string));
            this.AddColumn(stringconstants.LBL_PARTITION, typeof(string));

            nTrace = 120;

            LinesPropsRequest = (AXLDeviceLinesPropsRequestClass)RequestObj;

            LinesPropsRequest.Reset();

            nTrace = 130;
            while (LinesPropsRequest.Next() == ReturnCodes.NoErrors)
            {
                nTrace = 140;

                LinesProps = LinesPropsRequest.RequestItem;
                
                nTrace = 150;

                drow = this.AddRow();

                nTrace = 160;

                // Only the first line sets the number while it is empty, so later lines in the
                // same request do not replace it.
                if (string.IsNullOrEmpty(m_DirectoryNumber))
                    m_DirectoryNumber = LinesProps.DirectoryNumber;
                
                // The number column shows the line's index, not its directory number.
                drow[stringconstants.LBL_NUMBER] = LinesProps.LineIndex;
                drow[stringconstants.LBL_DVCNAME2] = LinesProps.DeviceDescription;
                drow[stringconstants.LBL_MAC] = LinesProps.DeviceName;

                // Unlike PopulateDeviceGrid, an empty partition always shows the "none" partition
                // text, whatever the item's last error was.
                if (string.IsNullOrEmpty(LinesProps.PartitionName))
                {
                    drow[stringconstants.LBL_PARTITION] = stringconstants.TEXT_CUCM_NONE_PARTITION;
                }
                else
                {
                    drow[stringconstants.LBL_PARTITION] = LinesProps.PartitionName;
                }
                
            }
        }
        catch (Exception ex)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10250, nTrace, m_ModuleID, this.GetType().Name,
                    "PopulateDeviceGrid.AddData", ex.GetType().FullName, ex.ToString());
            }
        }
    }

    /// <summary>
    /// Response objects add nothing to this grid.
    /// </summary>
    public override void AddData(IResponse ResponseObj)
    { }
}
