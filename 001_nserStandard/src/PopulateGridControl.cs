using BRADATOR;
using System.Collections;
using System.Data;
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

/// <summary>
/// This is the Base class for any of the Grid Controls to be Populated on any page. 
/// The derived Classes need to overwrite the virtual method - AddData(IResponse ResponseObj).
/// This is due to the fact that each control to be populated ,populates itself from a different Response object.
/// For example: PopulateOperator populates from AgentTeamConfigurationResponse- GetAll Method of 
/// AgentTeamConfiguration Object.
/// </summary>
public abstract class PopulateGridControl
{
	#region Protected Attributes
	protected string m_ModuleID;				//To store the ModuleID	for Exception logging
	protected DataTable m_DataTable;			//To populate the Grid
	/// <summary>
	/// Subclasses add one object per DataRow they add. If both start empty, ArrayObjects[i]
	/// describes row i; PopulateLicenses adds none.
	/// </summary>
	protected ArrayList m_ArrayObjects;			//To store  raw data which the Control needs to be populated with.
	protected BRADATORRequestManager m_BRADATORRequestMgr;
	/// <summary>
	/// Among these classes only PopulateLicenses assigns it, and Clear() resets it to null.
	/// </summary>
	protected object m_GridData;				//Optional data, which needs to be bound with the grid.
	protected ProductEditions m_ProductEdition;
	/// <summary>
	/// This flag governs DataTable columns in AddColumn. The addColumns argument of RefreshGrid and
	/// BindWithGrid separately governs GridView BoundFields.
	/// </summary>
	protected bool m_AddColumns;
	protected bool m_ClearOnAdd;
	protected int m_SelectedIndex;
	protected PageEx m_OwnerPage;
	#endregion

	#region Constructor
	/// <summary>
	/// A constructor to create the Grid Control with a register CallCentre product edition.
	/// </summary>
	/// <param name="BRADATORRequestMgr">A reference to the request manager</param>
	public PopulateGridControl( ref BRADATORRequestManager BRADATORRequestMgr)
	{
		// The ID is the single character whose code is the numeric value of
		// ModuleIDs.ManagementModule, not the enum's name.
		m_ModuleID = Convert.ToChar(ModuleIDs.ManagementModule).ToString();
		m_DataTable = new DataTable();
		m_ArrayObjects = new ArrayList();
		// Only a reference to the manager is kept. It may be null, and then every catch in these
		// classes skips logging.
		m_BRADATORRequestMgr = BRADATORRequestMgr;
		m_GridData = null;
		m_AddColumns = true;
		m_ClearOnAdd = true;
		// -1 means no selection. The base class only stores this value.
		m_SelectedIndex = -1;
	}

	/// <summary>
	/// A constructor to create a grid control, which populates itself depending upon the ProductEdition value.
	/// </summary>
	/// <param name="BRADATORRequestMgr">A reference to the request manager</param>
	/// <param name="ProductEdition">A valid product edition</param>
	public PopulateGridControl(ref BRADATORRequestManager BRADATORRequestMgr, ref ProductEditions ProductEdition)
	{
		m_ModuleID = Convert.ToChar(ModuleIDs.ManagementModule).ToString();
		m_DataTable = new DataTable();
		m_ArrayObjects = new ArrayList();
		m_BRADATORRequestMgr = BRADATORRequestMgr;
		m_GridData = null;
		// Only this constructor sets the edition. The other one leaves m_ProductEdition at the
		// ProductEditions default, and that default then decides the edition-dependent columns.
		m_ProductEdition = ProductEdition;
		m_AddColumns = true;
		m_ClearOnAdd = true;
		m_SelectedIndex = -1;
	}
	#endregion

	#region Public Attributes
	/// <summary>
	/// Exposed to get the DataTable
	/// </summary>
	public DataTable Table
	{
		// This returns the live table, so callers that change it change what the next BindWithGrid
		// shows.
		get
		{
			return m_DataTable;
		}
	}

	/// <summary>
	/// The raw data is exposed as a public Property
	/// </summary>
	public ArrayList ArrayObjects
	{
		get
		{
			return m_ArrayObjects;
		}
		set
		{
			m_ArrayObjects = value;
		}
	}

	/// <summary>
	/// Used to access the custom Grid Data
	/// </summary>
	public object GridData
	{
		get
		{
			return m_GridData;
		}
	}

	/// <summary>
	/// Used to determine whether the columns are to be added or not to the grid.
	/// Could be used to create grids with common controls
	/// </summary>
	public bool AddColumns
	{
		get
		{
			return m_AddColumns;
		}
		set
		{
			m_AddColumns = value;
		}
	}

	/// <summary>
	/// Used to determine whether the grid's content are to be reset or not to the grid.
	/// Could be used to create grids with common controls
	/// </summary>
	public bool ClearOnAdd
	{
		get
		{
			return m_ClearOnAdd;
		}
		set
		{
			m_ClearOnAdd = value;
		}
	}

	/// <summary>
	/// Used to set the selected index
	/// </summary>
	public int SelectedIndex
	{
		get
		{
			return m_SelectedIndex;
		}
		set
		{
			m_SelectedIndex = value;
		}
	}

	/// <summary>
	/// Used to return the count of the GridData.
	/// </summary>
	public int GridDataCount
	{
		get
		{
			if(m_GridData!=null)
			{
				BRADATOR.ICollection Col;
				// Anything other than a BRADATOR.ICollection in m_GridData makes this cast throw
				// out of the getter.
				Col = (BRADATOR.ICollection)m_GridData;
                return Col.Count;
			}
			return 0;
		}
	}

	/// <summary>
	/// This property is write-only, and PopulateDirectorySynchs.AddData reads the stored page.
	/// </summary>
	public PageEx OwnerPage
	{
		set
		{
			m_OwnerPage = value;
		}
	}

	#endregion Public Attributes
	
	#region Public Methods
	/// <summary>
	/// This method is used to add the columns.
	/// </summary>
	/// <param name="name">The label header of the grid column</param>
	/// <param name="type">The type of the column</param>
	public void AddColumn(string name,Type type)
	{
		// With AddColumns false, AddData relies on columns already in the table, and writing a
		// cell to a missing column throws.
		if(!AddColumns)
			return;
		DataColumn column = new DataColumn(name,type);
		// A name already present throws DuplicateNameException. Repopulating therefore needs
		// Clear() first or AddColumns set to false.
		m_DataTable.Columns.Add(column);
	}

	/// <summary>
	/// Adds the row
	/// </summary>
	/// <returns>The row returned</returns>
	public DataRow AddRow()
	{
		// The row takes the current schema and is attached at once, so values set on the returned
		// row go straight into the table.
		DataRow row = m_DataTable.NewRow();
		m_DataTable.Rows.Add(row);
		return row;
	}
	
	/// <summary>
	/// This virtual function is to be overwritten by the derived classes to set any custom controls
	/// </summary>
	/// <param name="grid">A reference to the grid view to be populated</param>
	/// <returns>A return code</returns>
	protected virtual ReturnCodes InitializeCustomControls(ref GridView grid)
	{
		return ReturnCodes.NoErrors;
	}

	/// <summary>
	/// To refresh the Grid with a Request Object. 
	/// Example. GetAll operation for AgentTeamConfiguration is an example of an operation
	/// with a request object and it returns a response object.
	/// </summary>
	/// <param name="grid">A reference to the GridView to be populated</param>
	/// <param name="RequestObj">A request object</param>
	/// <param name="addColumns">Whether the columns in the respective data tables are be reset</param>
	/// <returns>A return code</returns>
	public ReturnCodes RefreshGrid(ref GridView grid, IRequest RequestObj, bool addColumns)
	{
		int lStage = 101;
		ReturnCodes retVal = (ReturnCodes)(-1);
		try
		{
			// Most AddData overrides catch and log their own exceptions. Stage 101 here mostly
			// reports failures from overrides that let them through.
			AddData(RequestObj);
			lStage = 110;
			// BindWithGrid returns (ReturnCodes)(-1) for a null grid, after AddData has already
			// filled the table.
			retVal = BindWithGrid (ref grid, addColumns);
		}
		catch(Exception Ex)
		{
			// Code 10100 here and 10150 in the response overload tell the two RefreshGrid paths
			// apart in the log.
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10100,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.RefreshGrid",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}
		return retVal;
	}
    
	/// <summary>
	/// To refresh the grid with a Response object. Example. Operator, Queues are the controls using this method. 
	/// These objects populate themselves from the AgentDetailsResponse and QueueConfigurationItemsResponse objects respectively. 
	/// </summary>
	/// <param name="grid">A reference to the GridView to be populated</param>
	/// <param name="ResponseObj">A response object</param>
	/// <param name="addColumns">Whether the columns in the respective data tables are be reset</param>
	/// <returns>A return code</returns>
	public ReturnCodes RefreshGrid(ref GridView grid, IResponse ResponseObj, bool addColumns)
	{
		int lStage = 101;
		ReturnCodes retVal = (ReturnCodes)(-1);
		try
		{
			AddData(ResponseObj);
			lStage = 110;
			retVal = BindWithGrid (ref grid, addColumns);
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10150,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.RefreshGrid",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}
		return retVal;
	}

	/// <summary>
	/// To Get individul data items posted in the grid
	/// </summary>
	/// <param name="Index">The Index to be queried for</param>
	/// <param name="Item">The member to be returned</param>
	/// <returns>A return code</returns>
	public ReturnCodes GetGridDataItem(int Index, out object Item)
	{
		int lStage = 101;
		ReturnCodes retVal = (ReturnCodes)(-1);
		Item = null;
		try
		{
			// A null GridData is reported as ErrNoGridData instead of throwing. Otherwise the
			// collection's own return code is passed through unchanged.
			if(m_GridData==null)
				return ReturnCodes.ErrNoGridData;
			else
			{
				BRADATOR.ICollection Col;
				Col = (BRADATOR.ICollection)m_GridData;
                return Col.GetItem(Index, out Item);
			}
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10150,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.GetGridDataItem",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}
		return retVal;
	}

	/// <summary>
	/// A virtual method to get indexes for a property name and value.
	/// </summary>
	/// <param name="PropertyName">Name of the property</param>
	/// <param name="PropertyValue">Value of the property</param>
	/// <param name="Index">Index returned</param>
	/// <returns>A return code</returns>
	public virtual ReturnCodes GetGridDataItemIndex(string PropertyName, string PropertyValue,out int Index)
	{
		// The base returns -1 with ErrPropertyNotSupported, so a subclass that supports lookups
		// must override this.
		Index = -1;
		return ReturnCodes.ErrPropertyNotSupported;
	}
	#endregion

	#region Protected Methods
	/// <summary>
	/// A procected function, to set the column width for grid controls.
	/// </summary>
	/// <param name="Column">The column which needs to have it's width set</param>
	/// <returns>A return code</returns>
	protected ReturnCodes SetGridColumnWidth(ref System.Web.UI.WebControls.BoundField Column)
	{
		ReturnCodes retVal = ReturnCodes.ErrPropertyNotSupported;
		int lStage = 101;
		try
		{
			Unit width = GetGridColumnWidth(Column.HeaderText);
			lStage = 110;
			// Unit equality compares both type and value, so only Unit.Pixel(0) means "no custom
			// width"; Unit.Percentage(0) would still be applied. In the no-width case the header
			// keeps its width and the method returns ErrPropertyNotSupported, which BindWithGrid
			// ignores.
			if(!width.Equals(System.Web.UI.WebControls.Unit.Pixel(0)))
			{
				lStage = 120;
				Column.HeaderStyle.Width = width;
				retVal = ReturnCodes.NoErrors;
			}
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.SetGridColumnWidth",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}		
		return retVal;
	}

	/// <summary>
	/// A virtual function, which is to be overwritten by the derived class to return a custom width for
	/// the grid column
	/// </summary>
	/// <param name="ColumnName">The label text of the column</param>
	/// <returns>The widht to be set</returns>
	protected virtual Unit GetGridColumnWidth(string ColumnName)
	{
		// Zero pixels is the "no custom width" marker tested in SetGridColumnWidth.
		Unit width = Unit.Pixel(0);
		return width;
	}
	#endregion Protected Methods

	#region Public Methods which are virtual
	/// <summary>
	/// A pure virtual function to add the repsonse from  the  required request.
	/// This is a virtual class as different controls using this base classes have
	/// different ways of being Populated. eg. Operator with AgentTeamConfigurationRequest &
	/// Queues with QueueConfigurationItems
	/// </summary>
	/// <param name="ResponseObj">A Response Object</param>
	public abstract void AddData(IResponse ResponseObj);

	/// <summary>
	/// A pure virtual function to add the repsonse from  the  required request.
	/// This is a virtual class as different controls using this base classes have
	/// different ways of being Populated. eg. Operator with AgentTeamConfigurationRequest &
	/// Queues with QueueConfigurationItems
	/// </summary>
	/// <param name="RequestObj">A Request Object</param>
	public abstract void AddData(IRequest RequestObj);

	/// <summary>
	/// Bind with the grid. Bind the grid using the Data table and add the columns.
	/// Common for all controls.
	/// </summary>
	/// <param name="grid">A reference to a GridView</param>
	/// <param name="addColumns">Whether the dataware columns are to be added</param>
	/// <returns>A return code</returns>
	public ReturnCodes BindWithGrid(ref GridView grid, bool addColumns)
	{
		ReturnCodes retVal = (ReturnCodes)(-1);
		int lStage = 101;
		try
		{
			//Bind data to grid
			if (grid!=null)
			{
				// BoundFields accumulate in grid.Columns. Passing true for a grid that already has
				// them adds a second set.
				if (addColumns)
				{
					BoundField grdBoundColumn;

					foreach(System.Data.DataColumn column in this.Table.Columns)
					{
						grdBoundColumn = new BoundField();
						grdBoundColumn.DataField=column.ColumnName;
						// HeaderText equals the DataTable column name, which is the string the
						// GetGridColumnWidth overrides match on.
						grdBoundColumn.HeaderText=column.ColumnName;
						grdBoundColumn.HeaderStyle.CssClass = "labelfont";
						grdBoundColumn.ControlStyle.CssClass ="labelfont";
                        grdBoundColumn.ItemStyle.CssClass = "labelfont";
                        SetGridColumnWidth (ref grdBoundColumn);
						grid.Columns.Add(grdBoundColumn);
					}
				}
				grid.DataSource = Table;
				grid.DataBind();
				// This runs after DataBind, so overrides see the bound rows, and its code becomes
				// the return value.
				retVal = InitializeCustomControls(ref grid);
			}
			
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.BindWithGrid",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}
		return retVal;
	}

	/// <summary>
	/// Clear() method is called when the one of the buttons on user controls are clicked.
	/// In those situations, the grid control needs to be cleared. Derived classes can overwrite
	/// for any custom clearing activities, but need to call this base class function.
	/// </summary>
	/// <returns>A return code</returns>
	public virtual ReturnCodes Clear()
	{
		// Nothing assigns NoErrors, so a successful Clear returns (ReturnCodes)(-1). Only
		// ErrExceptions signals a caught failure.
		ReturnCodes retVal = (ReturnCodes)(-1);
		int lStage = 101;
		try
		{
			if(m_ArrayObjects!=null)
				m_ArrayObjects.Clear();
			if(m_DataTable!=null)
			{
				m_DataTable.Rows.Clear();
				// Removing the columns lets the next AddData add them again without a
				// duplicate-name error. The GridView's BoundFields, OwnerPage and SelectedIndex
				// are not touched.
				m_DataTable.Columns.Clear();
				m_DataTable.Clear();
			}
			if(m_GridData!=null)
				m_GridData = null;
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateGridControl.Clear",Ex.GetType().FullName,Ex.ToString());
			retVal = ReturnCodes.ErrExceptions;
		}
		return retVal;
	}
	#endregion Public Methods which are virtual
}

/// <summary>
/// A class inherited form PopulateGridControl, poplates Operator control. This class populates it's data
/// using the AgentDetailsResponse object - eg. AgentTeamConfiguration.GetAll operation
/// </summary>
public class PopulateOperator:PopulateGridControl
{
	#region Constants
	private const string UniqueRef = "UniqueRef";
	#endregion 

	#region Constructor

	/// <summary>
	/// Constructor to create an Structure for a Operators control
	/// </summary>
	/// <param name="BRADATORRequestMgr">The reference ro request manager</param>
	public PopulateOperator(ref BRADATORRequestManager BRADATORRequestMgr):
		base(ref BRADATORRequestMgr)
	{		
	}

	/// <summary>
	/// Constructor to create an Structure for a Operators control
	/// </summary>
	/// <param name="BRADATORRequestMgr">The reference to the request manager</param>
	/// <param name="ProductEdition">A valid product edition</param>
	public PopulateOperator(ref BRADATORRequestManager BRADATORRequestMgr, ref ProductEditions ProductEdition):
		base(ref BRADATORRequestMgr,ref ProductEdition)
	{		
	}
	#endregion Constructor

	#region Public Methods
	
	/// <summary>
	/// A overidden method to populate the grid and columns from a Request Object
	/// </summary>
	/// <param name="RequestObj">A valid AgentTeamConfigurationRequest object</param>
	public override void AddData(IRequest RequestObj)
	{
		Operator Operator = null;
		IAgentTeamConfiguration ATCItem = null;
		AgentTeamConfigurationRequestClass ATC;
		AgentDetailsClass AD;
		DirectoryGroupDetailsResponse DRSP;
		DirectoryGroupDetailsClass ResponseItem;
		int lStage = 101;

		try
		{
			AddColumn(stringconstants.LBL_LNAME,typeof(System.String));
			// The team column exists only for the Enterprise edition, and the team cell below is
			// filled under the same test.
			if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
				AddColumn(stringconstants.TEXT_TEAM,typeof(System.String));
			ATC = (AgentTeamConfigurationRequestClass)(RequestObj);
			ATC.Reset();
			//start iterating
			while(ATC.Next()==ReturnCodes.NoErrors)
			{
				ATCItem = ATC.RequestItem;
				AD = (AgentDetailsClass)ATCItem.AgentDetails;
				//if this is a operator, then enter, otherwise move on
				if(AD.LoginType==ICDClientType.Console)
				{
					Operator = new Operator();
					Operator.OperatorUniqueRef = AD.AgentUniqueRef;
					Operator.FullName = AD.FullName;
					Operator.LoginName = AD.LoginName;
					Operator.Location = AD.DDI;
					Operator.Password = AD.Password;
					DataRow dr = m_DataTable.NewRow();
					dr[stringconstants.LBL_LNAME] = AD.LoginName;
					if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
					{
						DRSP = ATCItem.DirectoryGroupDetails;
						ResponseItem = (DirectoryGroupDetailsClass)DRSP.ResponseItem;
						dr[stringconstants.TEXT_TEAM] = ResponseItem.GroupName;
						Operator.Team = ResponseItem.GroupName;
						
					}
					// DeviceOptions values other than these four leave DeviceOption unset.
					if(AD.DeviceOptions == DeviceConnectionType.HandsetConnection)
						Operator.DeviceOption = stringconstants.TEXT_HANDSET;
					else if(AD.DeviceOptions == DeviceConnectionType.HeadsetConnection)
						Operator.DeviceOption = stringconstants.TEXT_HEADSET;
					else if(AD.DeviceOptions == DeviceConnectionType.NoConnection)
						Operator.DeviceOption = stringconstants.TEXT_NOCONNECTION;
					else if(AD.DeviceOptions == DeviceConnectionType.UserConnection)
						Operator.DeviceOption = stringconstants.TEXT_USERCONNECTION;
					m_DataTable.Rows.Add(dr);
					ArrayObjects.Add(Operator);
				}
			}
		}
		catch(Exception Ex)
		{
			// The exception is logged and swallowed. RefreshGrid then still binds the rows added
			// before the failure and can return NoErrors.
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateOperator.AddData",Ex.GetType().FullName,Ex.ToString());
		}
		finally
		{
			ATCItem = null;
			AD = null;
			DRSP = null;
		}
	}

	/// <summary>
	/// A overidden method to populate the grid and columns from a RESPONSE Object
	/// </summary>
	/// <param name="ResponseObj">A valid AgentDetailsResponse object</param>
	public override void AddData(IResponse ResponseObj)
	{
		Operator Operator = null;
		AgentDetailsResponse ADResponse;
		BRADATOR.IEnumerator ADEnum;
		AgentDetailsClass AD;

		// There is no try/catch here. A failed cast or a duplicate column throws out to
		// RefreshGrid, which logs stage 101 and returns ErrExceptions.
		AddColumn(stringconstants.LBL_LNAME,typeof(System.String));
		if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
			AddColumn(stringconstants.TEXT_TEAM,typeof(System.String));
		ADResponse = (AgentDetailsResponse)ResponseObj;
		// ADEnum is ADResponse itself, so Next() advances the ResponseItem read below.
		ADEnum = (BRADATOR.IEnumerator)ADResponse;
		ADEnum.Reset();
		while(ADEnum.Next()==ReturnCodes.NoErrors)
		{
			AD = (AgentDetailsClass)ADResponse.ResponseItem;
			if(AD.LoginType==ICDClientType.Console)
			{
				Operator = new Operator();
				Operator.OperatorUniqueRef = AD.AgentUniqueRef;
				Operator.FullName = AD.FullName;
				Operator.LoginName = AD.LoginName;
				Operator.Location = AD.DDI;
				Operator.Password = AD.Password;
				DataRow dr = m_DataTable.NewRow();
				dr[stringconstants.LBL_LNAME] = AD.LoginName;
				if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
					dr[stringconstants.TEXT_TEAM] = AD.LoginName;
				if(AD.DeviceOptions == DeviceConnectionType.HandsetConnection)
					Operator.DeviceOption = stringconstants.TEXT_HANDSET;
				else if(AD.DeviceOptions == DeviceConnectionType.HeadsetConnection)
					Operator.DeviceOption = stringconstants.TEXT_HEADSET;
				else if(AD.DeviceOptions == DeviceConnectionType.NoConnection)
					Operator.DeviceOption = stringconstants.TEXT_NOCONNECTION;
				else if(AD.DeviceOptions == DeviceConnectionType.UserConnection)
					Operator.DeviceOption = stringconstants.TEXT_USERCONNECTION;
				m_DataTable.Rows.Add(dr);
				ArrayObjects.Add(Operator);
			}
		}
	}
	#endregion
}

/// <summary>
/// A class inherited from PopulateGridControl, which populated the Queue control.
/// </summary>
public class PopulateQueue:PopulateGridControl
{
	#region Constructor

	/// <summary>
	/// Constructor to create an Structure for a Queues control
	/// </summary>
	/// <param name="BRADATORRequestMgr">The reference ro request manager</param>
	public PopulateQueue(ref BRADATORRequestManager BRADATORRequestMgr):
		base(ref BRADATORRequestMgr)
	{		
	}

	/// <summary>
	/// Constructor to create an Structure for a Queues control
	/// </summary>
	/// <param name="BRADATORRequestMgr">The reference to the request manager</param>
	/// <param name="ProductEdition">A valid product edition</param>
	public PopulateQueue(ref BRADATORRequestManager BRADATORRequestMgr, ref ProductEditions ProductEdition):
		base(ref BRADATORRequestMgr,ref ProductEdition)
	{}
	#endregion Constructor

	#region Public Methods

	/// <summary>
	/// A overidden method to populate the grid and columns from a Reesponse Object
	/// </summary>
	/// <param name="RequestObj">A valid QueueConfigurationItemsResponse object</param>
	public override void AddData(IRequest RequestObj)
	{/*Have to be empty as QueueConfigurationItems GetAll is only Response object driven.*/}
	
	/// <summary>
	/// A overidden method to populate the grid and columns from a Resposne Object
	/// </summary>
	/// <param name="ResponseObj">A valid QueueConfigurationItemsResponse object</param>
	public override void AddData(IResponse ResponseObj)
	{
		Queue Queue = null;
		QueueConfigurationItemsResponse QCIResponse;
		BRADATOR.IEnumerator QCIEnum;
		QueueConfigurationItemsClass ResponseItem;
		QueueDetailsClass QDclass;
		QueueOverflowDetailsResponseClass QORClass;
		QueueOverflowDetails QODClass;
		BRADATOR.IEnumerator QODEnum;
		bool gotEmergency, gotOverflow, gotMaxCalls, gotNoOperator;
		int lStage = 101;

		try
		{
			// Standard gets a name column, Enterprise a team column, and any other edition
			// neither. The row fill below uses the same tests, so no cell is written to a missing
			// column.
			if(m_ProductEdition==ProductEditions.PelStandardVal)
			{
				AddColumn(stringconstants.LBL_QNAME,typeof(System.String));
			}
			else if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
			{
				AddColumn(stringconstants.TEXT_TEAM,typeof(System.String));
			}

			AddColumn(stringconstants.TEXT_DDI,typeof(System.String));

			QCIResponse = (QueueConfigurationItemsResponse)ResponseObj;
			QCIEnum = (BRADATOR.IEnumerator)QCIResponse;
			QCIEnum.Reset();
			while(QCIEnum.Next()==ReturnCodes.NoErrors)
			{
				ResponseItem = (QueueConfigurationItemsClass)QCIResponse.ResponseItem;
				QDclass = (QueueDetailsClass)ResponseItem.QueueDetailsItem;
				QORClass = (QueueOverflowDetailsResponseClass)ResponseItem.QueueOverflowDetailsItems;
				// Only call and outbound queues are kept. Every other queue type is skipped with
				// neither a row nor an ArrayObjects entry.
				if(QDclass.QueueType == ICDQueueType.CallQueue ||
					QDclass.QueueType == ICDQueueType.OutboundQueue)
				{
					Queue = new Queue();
					Queue.UniqueRef = QDclass.QueueUniqueRef;
					Queue.Name = QDclass.QueueName;
					Queue.Location = QDclass.QueueLocation;
					
					gotEmergency = false;
					gotMaxCalls = false;
					gotNoOperator = false;
					gotOverflow = false;
					//get the overflow details, the first matching record of each kind is used
					QODEnum = QORClass;
					QODEnum.Reset();
					while(QODEnum.Next()==ReturnCodes.NoErrors)
					{
						QODClass = QORClass.ResponseItem;
						if(m_ProductEdition== ProductEditions.PelEnterpriseVal)
						{
							if(QODClass.OverflowDestinationType == ICDRedirectionType.DeviceRedirection &&
								QODClass.OverflowType == ICDOverflowType.EmergencyOverflow)
							{
								if(!gotEmergency)
								{
									// The literal "None" destination is stored as an empty string
									// instead of being shown.
									if (QODClass.OverflowDestination != "None")
										Queue.Emergency = QODClass.OverflowDestination;
									else
										Queue.Emergency = String.Empty;
									gotEmergency = true;
								}
							}
							else if(QODClass.OverflowDestinationType == ICDRedirectionType.NoRedirection 
								&& QODClass.OverflowType==ICDOverflowType.EmergencyOverflow)
							{
								if(!gotEmergency)
								{
									Queue.Emergency = String.Empty;
									gotEmergency = true;
								}
							}
						}
						else
						{
							// Outside the Enterprise edition, Emergency is cleared on every
							// overflow record. A queue with no overflow records leaves it
							// untouched.
							Queue.Emergency = String.Empty;
						}
						// QueuedLimitOverflow and NoAgentsOverflow share one flag, so whichever
						// comes first supplies OverflowNumber. Take NoAgents to "100", then
						// QueuedLimit to "200" with OverflowData 5, both DeviceRedirection. They
						// give OverflowNumber "100", MaxCalls 5 and NoOperatorOverflow true.
						if(QODClass.OverflowType == ICDOverflowType.QueuedLimitOverflow 
							|| QODClass.OverflowType == ICDOverflowType.NoAgentsOverflow)
						{
							if(!gotOverflow)
							{
								if (QODClass.OverflowDestination != "None")
									Queue.OverflowNumber = QODClass.OverflowDestination;
								else
									Queue.OverflowNumber = String.Empty;
								gotOverflow = true;
							}
						}
						if(QODClass.OverflowType == ICDOverflowType.QueuedLimitOverflow && QODClass.OverflowDestinationType == ICDRedirectionType.DeviceRedirection)
						{
							if(!gotMaxCalls)
							{
								Queue.MaxCalls = QODClass.OverflowData;
								gotMaxCalls = true;
							}
						}
						else if(QODClass.OverflowType == ICDOverflowType.QueuedLimitOverflow && QODClass.OverflowDestinationType == ICDRedirectionType.NoRedirection)
						{
							if(!gotMaxCalls)
							{
								Queue.MaxCalls = 0;
								gotMaxCalls = true;
							}
						}
						if(QODClass.OverflowType == ICDOverflowType.NoAgentsOverflow && QODClass.OverflowDestinationType == ICDRedirectionType.DeviceRedirection)
						{
							if(!gotNoOperator)
							{
								Queue.NoOperatorOverflow = true;
								gotNoOperator = true;
							}
						}
						else if(QODClass.OverflowType == ICDOverflowType.NoAgentsOverflow && QODClass.OverflowDestinationType == ICDRedirectionType.NoRedirection)
						{
							if(!gotNoOperator)
							{
								Queue.NoOperatorOverflow = false;
								gotNoOperator = true;
							}
						}
					}
					DataRow dr = m_DataTable.NewRow();
					if(m_ProductEdition==ProductEditions.PelEnterpriseVal)
						dr[stringconstants.TEXT_TEAM] = QDclass.QueueName;
					else if(m_ProductEdition == ProductEditions.PelStandardVal)
						dr[stringconstants.LBL_QNAME] = QDclass.QueueName;
					dr[stringconstants.TEXT_DDI] = QDclass.QueueLocation;	
					m_DataTable.Rows.Add(dr);
					ArrayObjects.Add(Queue);
				}
			}
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateQueue.AddData",Ex.GetType().FullName,Ex.ToString());
		}
		finally
		{
			QCIResponse = null;
			QCIEnum = null;
			ResponseItem = null;
			QDclass = null;
			QORClass = null;
			QODClass = null;
			QODEnum = null;
		}
	}
	#endregion
}

/// <summary>
/// A class inherited from PopulateGridControl, which populates the Licenses control
/// </summary>
public class PopulateLicenses: PopulateGridControl
{
	#region Constructor
	/// <summary>
	/// Only the one-argument base constructor is used, so m_ProductEdition keeps the default value
	/// of ProductEditions.
	/// </summary>
	public PopulateLicenses( ref BRADATORRequestManager BRADATORRequestMgr):
		base(ref BRADATORRequestMgr)
	{}
	#endregion Constructor

	#region Public Methods
	public override void AddData(IRequest RequestObj)
	{
		int lStage = 101;
		ProductLicenseRequestClass ProdLicReq = null;
		ProductLicenseClass ProdLic = null;
		DataRow dr = null;

		try
		{
			AddColumn(stringconstants.TEXT_PRODUCT,typeof(System.String));
			AddColumn(stringconstants.TEXT_STATUS,typeof(System.String));
			AddColumn(stringconstants.TEXT_SERIALNO,typeof(System.String));
			AddColumn(stringconstants.TEXT_INFORMATION,typeof(System.String));
			// GridData is set before the cast, so it holds the request even when the cast below
			// fails. GridDataCount and GetGridDataItem then need it to implement
			// BRADATOR.ICollection.
			m_GridData = RequestObj;
			
			ProdLicReq = (ProductLicenseRequestClass)RequestObj;
			ProdLicReq.Reset();
			// Every license becomes a row. ArrayObjects is not filled, so per-item access goes
			// through GridData.
			while(ProdLicReq.Next()==ReturnCodes.NoErrors)
			{
				ProdLic = (ProductLicenseClass)ProdLicReq.RequestItem;
				dr = m_DataTable.NewRow();
				dr[stringconstants.TEXT_PRODUCT] = ProdLic.Product;
				dr[stringconstants.TEXT_STATUS] = ProdLic.Status;
				dr[stringconstants.TEXT_SERIALNO] = ProdLic.SerialNo;
				dr[stringconstants.TEXT_INFORMATION] = ProdLic.Information;
				m_DataTable.Rows.Add(dr);
				dr = null;
			}
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateLicenses.AddData",Ex.GetType().FullName,Ex.ToString());
		}
		finally
		{
			dr = null;
			ProdLic = null;
			ProdLicReq = null;
		}
	}

	public override void AddData (IResponse ResponseObj)
	{}

	#endregion Public Methods

}

/// <summary>
/// A class to populate the DirectorySynchs control
/// </summary>
public class PopulateDirectorySynchs: PopulateGridControl
{
	#region Constructor

	/// <summary>
	/// Constructor to create an Structure for a DirectorySynchs control
	/// </summary>
	/// <param name="BRADATORRequestMgr">A reference to a request manager</param>
	public PopulateDirectorySynchs( ref BRADATORRequestManager BRADATORRequestMgr):
		base(ref BRADATORRequestMgr)
	{}
	
	/// <summary>
	/// Constructor to create an Structure for a DirectorySynchs control
	/// </summary>
	/// <param name="BRADATORRequestMgr">A reference to a request manager</param>
	/// <param name="ProductEdition">A valid product edition</param>
	public PopulateDirectorySynchs( ref BRADATORRequestManager BRADATORRequestMgr, ref ProductEditions ProductEdition):
		base(ref BRADATORRequestMgr,ref ProductEdition)
	{}
	
	#endregion Constructor

	#region Public Methods
	
	/// <summary>
	/// Populate the DirectorySynchs control using the ExtSourceTeamConfig request object.
	/// </summary>
	/// <param name="RequestObj">A valid ExtSourceTeamConfigRequest object</param>
	public override void AddData(IRequest RequestObj)
	{
		int lStage = 101;
		DataRow dr = null;
		ExtSourceTeamConfigRequestClass TeamConfigReq;
		ExtSourceTeamConfigClass RequestItem;
		ExtSourceRuleHeaderResponseClass ExtSRHead;
		IExtSourceRuleHeader ExtSRHeadClass;
		ExtSourceRuleGroupResponseClass ExtSRGroup;
		IExtSourceRuleGroup ExtSRGroupClass;
		ExtSourceRuleItemResponseClass ExtSRItems;
		IExtSourceRuleItem ExtSRItemClass;
		IDataItem DataItem = null;
		IKeyCollection ExtSRHeadKeyColl = null;
		BRADATOR.ICollection Col = null;
		object Value = null;

		try
		{
			AddColumn(stringconstants.TEXT_TEAM,typeof(System.String));
			AddColumn(stringconstants.TEXT_DEPT,typeof(System.String));
			AddColumn(stringconstants.LBL_MAX_IMPORTED_RECORDS2,typeof(System.String));
			lStage = 110;
			TeamConfigReq = (ExtSourceTeamConfigRequestClass)RequestObj;
			// The columns are already added at this point, so an empty request still leaves a
			// header-only table to bind.
			if(TeamConfigReq.Count<=0)
				return;//do not proceed as there are no records
			lStage = 120;
			TeamConfigReq.Reset();
			// Only the first request item is read. The return of Next() is not checked, so this
			// relies on the Count test above.
			TeamConfigReq.Next();
			lStage = 130;
			RequestItem = (ExtSourceTeamConfigClass)TeamConfigReq.RequestItem;
			lStage = 140;
			ExtSRHead = (ExtSourceRuleHeaderResponseClass)RequestItem.ExtSourceRuleHeader;
			ExtSRHead.Reset();
			lStage = 150;
			ExtSRGroup = (ExtSourceRuleGroupResponseClass)RequestItem.ExtSourceRuleGroup;
			ExtSRGroup.Reset();
			lStage = 160;
			ExtSRItems = (ExtSourceRuleItemResponseClass)RequestItem.ExtSourceRuleItem;
			ExtSRItems.Reset();
			lStage = 170;
			ExtSRHead.GetIndex("RuleName",out ExtSRHeadKeyColl);
			lStage = 180;
			Col = (BRADATOR.ICollection)ExtSRHeadKeyColl;
			for(int i=0; i <Col.Count; i++)
			{
				lStage = 190;
				Value = null;
				Col.GetItem(i,out Value);
				lStage = 200;
				ExtSRHeadClass = (IExtSourceRuleHeader)Value;
				DirectoryTeams SynchEntityItem = new DirectoryTeams();
				SynchEntityItem.RuleUniqueRef = ExtSRHeadClass.SourceRuleUniqueRef;
				SynchEntityItem.UniqueRef = ExtSRHeadClass.SourceUniqueRef;
				SynchEntityItem.Team =  ExtSRHeadClass.RuleName;
				lStage = 210;
				// The group and the rule item are matched to the header by SourceRuleUniqueRef.
				// Any exception in this loop ends it. Rows already added stay, and the logged
				// lStage (210 or 220) shows which lookup failed.
				ExtSRGroup.GetItemFromIndex("SourceRuleUniqueRef", ExtSRHeadClass.SourceRuleUniqueRef, out DataItem);
				ExtSRGroupClass = (IExtSourceRuleGroup)DataItem;
				SynchEntityItem.MaxImportedRecords = ExtSRGroupClass.MaxRecords;
				lStage = 220;
				ExtSRItems.GetItemFromIndex("SourceRuleUniqueRef", ExtSRHeadClass.SourceRuleUniqueRef, out DataItem);
				ExtSRItemClass = (IExtSourceRuleItem)DataItem;
				SynchEntityItem.Department = ExtSRItemClass.PropertyValue;
				SynchEntityItem.RuleOperator = ExtSRItemClass.RuleOperator;
				lStage = 230;
				dr = m_DataTable.NewRow();
                // This is set before the test so the cell holds an empty string, not DBNull, when
                // there is no department.
                dr[stringconstants.TEXT_DEPT] = string.Empty;
				if (!String.IsNullOrEmpty(SynchEntityItem.Department))
				{
					lStage = 240;
					dr[stringconstants.TEXT_DEPT] = SynchEntityItem.Department.Trim();
				    lStage = 250;
					// m_OwnerPage must be assigned through OwnerPage before this runs whenever a
					// Department is non-empty. A null page throws here, the error is logged with
					// stage 250, and the rest of the loop is skipped.
					if (m_OwnerPage.AllowedForCiscoVersion(null) != 0)
					{
					    lStage = 251;
						// Only the displayed cell is rewritten. SynchEntityItem.Department in
						// ArrayObjects keeps the raw, untrimmed value.
						dr[stringconstants.TEXT_DEPT] = dr[stringconstants.TEXT_DEPT].ToString().Replace(CommonDefs.PERCENTAGE_STR, CommonDefs.ASTERISK_STR);
						dr[stringconstants.TEXT_DEPT] = dr[stringconstants.TEXT_DEPT].ToString().Replace(CommonDefs.UNDERSCORE_STR, CommonDefs.QUESTION_MARK_STR);
					}
				}
				lStage = 260;
				dr[stringconstants.TEXT_TEAM] = SynchEntityItem.Team;
				lStage = 270;
				// The column was created as String, so the number is stored as text.
				dr[stringconstants.LBL_MAX_IMPORTED_RECORDS2] = SynchEntityItem.MaxImportedRecords.ToString();
				lStage = 280;
				m_DataTable.Rows.Add(dr);
				ArrayObjects.Add(SynchEntityItem);
				dr = null;
			}
		}
		catch(Exception Ex)
		{
			if(m_BRADATORRequestMgr!=null)
				m_BRADATORRequestMgr.GlobalLogException(10200,lStage,m_ModuleID,this.GetType().Name,"PopulateDirectorySynchs.AddData",Ex.GetType().FullName,Ex.ToString());
		}
		finally
		{
			dr = null;
			TeamConfigReq = null;
			RequestItem = null;
			ExtSRHead = null;
			ExtSRHeadClass = null;
			ExtSRGroup = null;
			ExtSRGroupClass = null;
			ExtSRItems = null;
			ExtSRItemClass = null;
			DataItem = null;
			ExtSRHeadKeyColl = null;
			Col = null;
			Value = null;
		}
	}
	
	/// <summary>
	/// Not used as the control is populated from request object only
	/// </summary>
	/// <param name="ResponseObj"></param>
	public override void AddData(IResponse ResponseObj)
	{
	}
	#endregion Public Methods

	#region Protected Methods
	
	/// <summary>
	/// Set the width of the grid columns
	/// </summary>
	/// <param name="ColumnName">The name/label of the column to be set</param>
	/// <returns>The width of the grid</returns>
	protected override Unit GetGridColumnWidth(string ColumnName)
	{
		Unit width = Unit.Pixel(0);
		// Header text must equal the constant exactly, since String.Compare here is
		// case-sensitive. The three widths total 92% (15 + 45 + 32). Any other column gets the
		// base's zero pixels and keeps its default width.
		if(String.Compare(ColumnName,stringconstants.TEXT_TEAM)==0)
		{
			width = Unit.Percentage(15);
			return width;
		}
		else if(String.Compare(ColumnName,stringconstants.TEXT_DEPT)==0)
		{
			width = Unit.Percentage(45);
			return width;
		}
		else if(String.Compare(ColumnName,stringconstants.LBL_MAX_IMPORTED_RECORDS2)==0)
		{
			width = Unit.Percentage(32);
			return width;
		}	
		return base.GetGridColumnWidth (ColumnName);
	}

	#endregion
}
