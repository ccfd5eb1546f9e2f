<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="cucmupgrade" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblError" runat="server" ForeColor="Red" />
    <p><asp:Label ID="lbl_RequiredText1" runat="server" /></p>
    <table>
        <tr><td>LDAP plug-in</td><td><asp:Label ID="lbl_LDAP" runat="server" /></td></tr>
        <tr><td>Contact synchronisation</td><td><asp:Label ID="lbl_ExtSrc" runat="server" /></td></tr>
    </table>
    <asp:GridView ID="GridView_Activities" runat="server" AutoGenerateColumns="false" />
    <div id="fldButtons" runat="server"><asp:Button ID="btnUpgrade" runat="server" OnClick="btnUpgrade_Click" /></div>
    <p><asp:Label ID="lbl_PostHeading" runat="server" /></p>
    <p><asp:Label ID="lbl_Post1" runat="server" /></p>
    <p><asp:Label ID="lbl_Post2" runat="server" /></p>
    <p><asp:Label ID="lbl_Post3" runat="server" /></p>
    <p><asp:Label ID="lbl_Post4" runat="server" /></p>
    <p>Cisco TSP: <asp:HyperLink ID="HplCiscoTSP" runat="server" /></p>
</asp:Content>
