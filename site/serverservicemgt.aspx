<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="serverservicemgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function openstatwindow(url, name) {
            window.open(url + "?pageName=" + name, name, "width=520,height=420,resizable=yes");
        }
    </script>
    <asp:Label ID="lblError" runat="server" />
    <table>
        <tr>
            <td>Attendant server</td>
            <td><asp:Label ID="lblStatus1" runat="server" /> <asp:Label ID="lblStatusCT" runat="server" /></td>
            <td><asp:ImageButton ID="ibtnStartServerCT" runat="server" AlternateText="Start attendant server" OnClick="ibtnStartServerCT_Click" />
                <asp:ImageButton ID="ibtnStopServerCT" runat="server" AlternateText="Stop attendant server" OnClick="ibtnStopServerCT_Click" />
                <asp:ImageButton ID="ibtnInfoServer" runat="server" AlternateText="Attendant server statistics" /></td>
        </tr>
        <tr>
            <td>LDAP plug-in</td>
            <td><asp:Label ID="lblStatus2" runat="server" /> <asp:Label ID="lblStatusLDAP" runat="server" /></td>
            <td><asp:ImageButton ID="ibtnStartServerLDAP" runat="server" AlternateText="Start LDAP plug-in" OnClick="ibtnStartServerLDAP_Click" />
                <asp:ImageButton ID="ibtnStopServerLDAP" runat="server" AlternateText="Stop LDAP plug-in" OnClick="ibtnStopServerLDAP_Click" />
                <asp:ImageButton ID="ibtnInfoLDAP" runat="server" AlternateText="LDAP plug-in statistics" /></td>
        </tr>
    </table>
    <asp:Button ID="btnRefresh" runat="server" OnClick="btnRefresh_Click" />
</asp:Content>
