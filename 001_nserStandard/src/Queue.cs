/*
 * Holds the settings of one queue: its reference, name, location, priority, emergency and overflow
 * values, call limit, an overflow flag and a night service value. Every field is private and is
 * exposed through a plain get/set property, so callers read and write values directly with no
 * validation and no linked state. The constructor gives each text field an empty string, each
 * number zero and the flag false.
 */
using System;

///
/// Queue
/// Class to define all the information for an BRADATOR Queue
///

public class Queue
{
    #region Properties
    private string m_UniqueReference;
    private string m_Name ;
    private string m_Location;
    private int m_Priority;
    private string m_Emergency;
    private string m_OverflowNumber;
    private int m_MaxCalls;
    private bool m_NoOperatorOverflow;
    private string m_NightService;

    #endregion
    #region Methods

    public Queue()
    {
        m_UniqueReference = String.Empty;
        this.m_Name = String.Empty;
        m_Location = String.Empty;
        m_Priority = 0;
        m_Emergency = String.Empty;
        m_OverflowNumber = String.Empty;
        m_MaxCalls = 0;
        m_NoOperatorOverflow = false;
        m_NightService = String.Empty;
    }
    #endregion
    #region Accessors

    public string UniqueRef
    {
        get { return m_UniqueReference; }
        set { m_UniqueReference = value; }
    }

    public string  Name
    {
        get { return m_Name ; }
        set { m_Name  = value; }
    }

    public string  Location
    {
        get { return m_Location ; }
        set { m_Location  = value; }
    }

    /// <summary>
    /// Priority and MaxCalls both start at zero and accept any int, including negative values,
    /// because nothing here limits their range.
    /// </summary>
    public int Priority
    {
        get { return m_Priority; }
        set { m_Priority = value; }
    }

    public string Emergency
    {
        get { return m_Emergency; }
        set { m_Emergency = value;}
    }

    public string OverflowNumber
    {
        get { return m_OverflowNumber; }
        set { m_OverflowNumber = value; }
    }

    public int MaxCalls
    {
        get { return m_MaxCalls; }
        set { m_MaxCalls = value; }
    }

    /// <summary>
    /// Defaults to false, and setting it changes only this flag and leaves OverflowNumber as it is.
    /// </summary>
    public bool NoOperatorOverflow
    {
        get { return m_NoOperatorOverflow; }
        set { m_NoOperatorOverflow = value; }
    }
    #endregion

    /// <summary>
    /// Starts as an empty string like the other text fields, so a new queue reads it as empty
    /// rather than null.
    /// </summary>
    public string NightService
    {
        get { return m_NightService; }
        set { m_NightService = value; }
    }
}
