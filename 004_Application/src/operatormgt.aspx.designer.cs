// The controls of operatormgt.aspx that the code-behind uses (designer file).

public partial class operatormgt
{
    protected global::System.Web.UI.WebControls.GridView grvOperator;
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldOperator;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldGeneral;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fldButtons;
    protected global::System.Web.UI.WebControls.TextBox txtLoginName;
    protected global::System.Web.UI.WebControls.TextBox txtTeam;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected global::System.Web.UI.WebControls.CompareValidator ValCmpPassword2;
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    protected global::System.Web.UI.WebControls.Button btnResetPassword;
}
