<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="dbmgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" />
    <table>
        <tr>
            <td>Database server *</td>
            <td><asp:TextBox ID="txtserver" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtserver" Display="None" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:CheckBox ID="chkSQLAuthentication" runat="server" Checked="true" AutoPostBack="true" OnCheckedChanged="chkSQLAuthentication_CheckedChanged" /></td>
        </tr>
        <tr>
            <td>Login <asp:Label ID="Label1" runat="server" Text="*" Visible="false" /></td>
            <td><asp:TextBox ID="txtUserName" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtUserName" Display="None" /></td>
        </tr>
        <tr>
            <td>Password</td>
            <td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td>
        </tr>
    </table>
    <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
    <asp:Button ID="btnTest" runat="server" OnClick="btnTest_Click" />
    <asp:Button ID="btnRepair" runat="server" OnClick="btnRepair_Click" />
</asp:Content>
