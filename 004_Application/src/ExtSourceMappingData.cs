/*
 * Holds one BRADATOR.ExtSourceMappingClass record alongside an m_Exists flag and renders mappings
 * as one-line text. Either constructor creates and fills a new mapping object and sets m_Exists to
 * false. The static ToStr formats any IExtSourceMapping, and the instance ToStr appends the flag
 * to that text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class ExtSourceMappingData
{
    public BRADATOR.ExtSourceMappingClass m_SourceMapping;
    /// <summary>
    /// Both constructors start it as false; no code here sets it to true, so callers decide when it
    /// changes.
    /// </summary>
    public Boolean m_Exists;

    /// <summary>
    /// Short form: it fixes the source table to enduser and the direction type to R. DefaultValue,
    /// description and both unique refs stay unset on the new object.
    /// </summary>
    public ExtSourceMappingData(String SourceProperty, String DestinationTable, String DestinationProperty)
    {
        m_SourceMapping = new BRADATOR.ExtSourceMappingClass();
        m_SourceMapping.DestinationProperty = DestinationProperty;
        m_SourceMapping.DestinationTable = DestinationTable;
        m_SourceMapping.DirectionType = "R";
        m_SourceMapping.SourceProperty = SourceProperty;
        m_SourceMapping.SourceTable = "enduser";

        m_Exists = false;
    }

    /// <summary>
    /// Full form: it copies all nine arguments onto the mapping as given, with no checks, so null
    /// arguments stay null.
    /// </summary>
    public ExtSourceMappingData(String SourceTable, String SourceProperty, String DestinationTable, String DestinationProperty, String DirectionType,
        String DefaultValue, String SourceMappingDescription, String SourceMappingUniqueRef, String SourceUniqueRef)
    {
        m_SourceMapping = new BRADATOR.ExtSourceMappingClass();
        m_SourceMapping.DestinationProperty = DestinationProperty;
        m_SourceMapping.DestinationTable = DestinationTable;
        m_SourceMapping.DirectionType = DirectionType;
        m_SourceMapping.SourceProperty = SourceProperty;
        m_SourceMapping.SourceTable = SourceTable;
        m_SourceMapping.DefaultValue = DefaultValue;
        m_SourceMapping.SourceMappingDescription = SourceMappingDescription;
        m_SourceMapping.SourceMappingUniqueRef = SourceMappingUniqueRef;
        m_SourceMapping.SourceUniqueRef = SourceUniqueRef;

        m_Exists = false;
    }
    ~ExtSourceMappingData()
    {
        m_SourceMapping = null;
        m_Exists = false;
    }

    public String ToStr()
    {
        return ToStr(m_SourceMapping) + ", m_Exists: " + m_Exists.ToString();
    }
    /// <summary>
    /// Concatenates every field in a fixed order, and a null field adds empty text. For example,
    /// SourceTable enduser appears as ", SourceTable: enduser". A null mapp throws
    /// NullReferenceException.
    /// </summary>
    public static String ToStr(BRADATOR.IExtSourceMapping mapp)
    {
        return "ExtSourceMapping. DefaultValue" + mapp.DefaultValue +
            ", DestinationProperty: " + mapp.DestinationProperty +
            ", DestinationTable: " + mapp.DestinationTable +
            ", DirectionType: " + mapp.DirectionType +
            ", SourceMappingDescription: " + mapp.SourceMappingDescription +
            ", SourceMappingUniqueRef: " + mapp.SourceMappingUniqueRef +
            ", SourceProperty: " + mapp.SourceProperty +
            ", SourceTable: " + mapp.SourceTable +
            ", SourceUniqueRef: " + mapp.SourceUniqueRef;
    }
}
