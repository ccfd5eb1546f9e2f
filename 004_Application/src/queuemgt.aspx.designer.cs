// The controls of queuemgt.aspx that queuemgt.aspx.cs uses.
public partial class queuemgt
{
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.WebControls.GridView grvQueue;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldQueueGrid;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldGeneral;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldEmergency;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldOverflow;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldNightService;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldButtons;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow priority;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtLocation;
    protected global::System.Web.UI.WebControls.TextBox txtPriority;
    protected global::System.Web.UI.WebControls.TextBox txtOverFlowNumber;
    protected global::System.Web.UI.WebControls.TextBox txtMaximumNumber;
    protected global::System.Web.UI.WebControls.TextBox txtEmergencyNumber;
    protected global::System.Web.UI.WebControls.TextBox txtNightServicenumber;
    protected global::System.Web.UI.WebControls.CheckBox chkNoOperatorOverFlow;
    protected global::System.Web.UI.WebControls.Label lblLocationMsg;
    protected global::System.Web.UI.WebControls.Label lblEmergencyMsg;
    protected global::System.Web.UI.WebControls.Label lblOverflowMsg;
    protected global::System.Web.UI.WebControls.Label lblNightServiceMsg;
    protected global::System.Web.UI.WebControls.Label lblPriorityMsg;
    protected global::System.Web.UI.WebControls.Label lblMaxNumberMsg;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator valExpLocation;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator valExpEmergency;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator valExpOverFlow;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator valExpNightService;
    protected global::System.Web.UI.WebControls.RangeValidator valRangePriority;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator reqFldPriority;
    protected global::System.Web.UI.WebControls.RangeValidator valRangeMaxCalls;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    protected global::System.Web.UI.WebControls.Button btnSynchronizeWithCCM;
}
