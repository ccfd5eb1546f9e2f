public partial class synchronizeccm
{
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.WebControls.GridView grdQueuelocations;
    protected global::System.Web.UI.WebControls.GridView grdCtgateway;
    protected global::System.Web.UI.WebControls.GridView grdServicedevices;
    protected global::System.Web.UI.WebControls.GridView grdParkdevices;
    protected global::System.Web.UI.WebControls.GridView grdOperatorDevices;
    protected global::System.Web.UI.WebControls.Button btnsynchronizeWithccm;
    protected global::System.Web.UI.WebControls.Button btnSyncReport;
}
