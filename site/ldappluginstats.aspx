<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="ldappluginstats" AutoEventWireup="true" %>
<%@ Register TagPrefix="uc" TagName="Progressbar" Src="~/Progressbar.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function closewindow(name, url) {
            if (url == "") { window.close(); } else { window.name = name; }
        }
    </script>
    <table>
        <tr><td id="one" runat="server">Primary server</td><td><asp:Label ID="lblPrimaryServer" runat="server" /></td></tr>
        <tr><td>Configuration database</td><td><asp:Label ID="lblConfigDB" runat="server" /></td></tr>
        <tr><td>Log database</td><td><asp:Label ID="lblLogDB" runat="server" /></td></tr>
        <tr><td>Active sources</td><td id="currsources" runat="server"></td><td><uc:Progressbar ID="pbarActiveSources" runat="server" /></td><td id="maxval1" runat="server"></td></tr>
        <tr><td>Active synchronizations</td><td id="currsynchs" runat="server"></td><td><uc:Progressbar ID="pbarActiveSynchs" runat="server" /></td><td id="maxval2" runat="server"></td></tr>
    </table>
    <input type="button" id="btnRefresh" runat="server" />
    <input type="button" id="btnClose" runat="server" />
</asp:Content>
