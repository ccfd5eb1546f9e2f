/*
 * Holds one operator's reference, names, location, device option, password and team as seven
 * separate string fields. Each field is read and written through a matching property that has no
 * checks or side effects. The constructor sets every field to an empty string, so a new instance
 * returns empty strings rather than null until a caller assigns a value.
 */
using System;

///
/// Operator
/// Class to define all the informnation for an BRADATOR Operator
///
public class Operator
{
    #region Properties
    private string m_OperatorUniqueRef;
    private string m_OperatorFullName;
    private string m_OperatorLoginName;
    private string m_OperatorLocation ;
    private string m_OperatorDeviceOption ;
    private string m_Password ;
    private string m_Team;
    #endregion
    #region Methods
    /// <summary>
    /// Every field starts as an empty string here, but a setter can still store null because no
    /// property rejects it.
    /// </summary>
    public Operator()
    {
        m_OperatorUniqueRef = String.Empty;
        m_OperatorFullName = String.Empty;
        m_OperatorLoginName = String.Empty;
        m_OperatorLocation = String.Empty;
        m_OperatorDeviceOption = String.Empty;
        m_Password = String.Empty;
        m_Team = String.Empty;
    }
    #endregion
    #region Accessors
    public string OperatorUniqueRef
    {
        get { return m_OperatorUniqueRef; }
        set { m_OperatorUniqueRef = value; }
    }

    public string FullName
    {
        get { return m_OperatorFullName; }
        set { m_OperatorFullName = value; }
    }

    public string LoginName
    {
        get { return m_OperatorLoginName; }
        set { m_OperatorLoginName = value; }
    }

    public string Location
    {
        get { return m_OperatorLocation; }
        set { m_OperatorLocation = value; }
    }

    public string DeviceOption
    {
        get { return m_OperatorDeviceOption; }
        set { m_OperatorDeviceOption = value; }
    }

    /// <summary>
    /// Stores and returns the value exactly as given, and this class does no hashing or comparison
    /// of it.
    /// </summary>
    public string Password
    {
        get { return m_Password; }
        set { m_Password  = value; }
    }

    public string Team
    {
        get { return m_Team; }
        set { m_Team = value; }
    }
    #endregion
}
