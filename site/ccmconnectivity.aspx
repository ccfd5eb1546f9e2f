<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="ccmconnectivity" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" ForeColor="Red" />
    <table>
        <tr><td>Host</td><td><asp:TextBox ID="txtMachineName" runat="server" />
            <asp:RequiredFieldValidator ID="ReqFldMachineName" runat="server" ControlToValidate="txtMachineName" Display="None" /></td></tr>
        <tr><td>Port</td><td><asp:TextBox ID="txtPort" runat="server" />
            <asp:RequiredFieldValidator ID="ReqFldReqMachinePort" runat="server" ControlToValidate="txtPort" Display="None" />
            <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtPort" ValidationExpression="\d+" Display="None" /></td></tr>
        <tr><td>User</td><td><asp:TextBox ID="txtUserName" runat="server" />
            <asp:RequiredFieldValidator ID="ReqFldUserName" runat="server" ControlToValidate="txtUserName" Display="None" /></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
            <asp:RequiredFieldValidator ID="ReqFldPassword" runat="server" ControlToValidate="txtPassword" Display="None" /></td></tr>
    </table>
    <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
    <asp:Button ID="btnTest" runat="server" OnClick="btnTest_Click" />
</asp:Content>
