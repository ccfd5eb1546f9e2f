<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="axlsyncreport" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        // A stats page belongs in its own window: opened elsewhere, it posts back "invalidwind" and is sent back.
        function closewindow(name, url) {
            if (window.name != name) {
                var f = document.forms[0];
                var i = document.createElement('input');
                i.type = 'hidden'; i.name = 'invalidwind'; i.value = name;
                f.appendChild(i);
                f.action = url;
                f.submit();
            }
        }
    </script>
    <table>
        <tr><td><asp:Label ID="status_lbl" runat="server" Text="Status:" /></td><td><asp:Label ID="status_value" runat="server" /></td></tr>
        <tr><td><asp:Label ID="start_tds_lbl" runat="server" Text="Start time:" /></td><td><asp:Label ID="start_tds_value" runat="server" /></td></tr>
        <tr><td><asp:Label ID="end_tds_lbl" runat="server" Text="End time:" /></td><td><asp:Label ID="end_tds_value" runat="server" /></td></tr>
        <tr><td><asp:Label ID="template_dev_lbl" runat="server" Text="Template device:" /></td><td><asp:Label ID="template_dev_value" runat="server" /></td></tr>
        <tr id="axl_user_row" runat="server"><td><asp:Label ID="axl_user_lbl" runat="server" Text="CUCM user:" /></td><td><asp:Label ID="axl_user_val" runat="server" /></td></tr>
    </table>
    <fieldset><legend>User validation</legend>
        <asp:GridView ID="gridUserValidation" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset><legend>Device synchronization</legend>
        <asp:GridView ID="gridDeviceSync" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset id="tsp_user_fld" runat="server"><legend>TSP user</legend>
        <table><tr id="tsp_user_row" runat="server"><td><asp:Label ID="tsp_user_lbl" runat="server" Text="TSP user:" /></td><td><asp:Label ID="tsp_user_val" runat="server" /></td></tr></table>
        <asp:GridView ID="gridTSPUser" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <p>
        <input type="button" id="btnRefresh" runat="server" />
        <input type="button" id="btnClose" runat="server" />
    </p>
</asp:Content>
