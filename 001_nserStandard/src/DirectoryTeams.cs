/// <summary>
/// Plain holder for a team's name, department, import limit, rule and unique references and rule
/// operator, each exposed through a get/set property with no checks.
/// </summary>
public class DirectoryTeams
{
    private string m_Team;
    private string m_Department;
    private int    m_MaxImpRecords;
    private string m_RuleUniqueRef;
    private string m_UniqueRef;
    private string m_RuleOperator;

    /// <summary>
    /// Strings start empty and the limit starts at zero, so no property returns null unless null is
    /// assigned.
    /// </summary>
    public DirectoryTeams()
    {
        m_Team           = string.Empty;
        m_Department     = string.Empty;
        m_MaxImpRecords  = 0;
        m_RuleUniqueRef  = string.Empty;
        m_UniqueRef      = string.Empty; 
        m_RuleOperator   = string.Empty; 
    }

    public string Team
    {
        get
        {
            return m_Team;
        }
        set
        {
            m_Team = value;
        }
    }        

    public string Department
    {
        get
        {
            return m_Department;
        }
        set
        {
            m_Department = value;
        }
    }        

    /// <summary>
    /// The limit is stored as given; zero or negative values are not rejected here.
    /// </summary>
    public int MaxImportedRecords
    {
        get
        {
            return m_MaxImpRecords;
        }
        set
        {
            m_MaxImpRecords = value;
        }
    }        

    public string RuleUniqueRef
    {
        get
        {
            return m_RuleUniqueRef;
        }
        set
        {
            m_RuleUniqueRef = value;
        }
    }        

    public string UniqueRef
    {
        get
        {
            return m_UniqueRef;
        }
        set
        {
            m_UniqueRef = value;
        }
    }        

    /// <summary>
    /// Any string is accepted; nothing here restricts it to known operator names.
    /// </summary>
    public string RuleOperator
    {
        get
        {
            return m_RuleOperator;
        }
        set
        {
            m_RuleOperator = value;
        }
    }        
}
