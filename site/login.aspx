<%@ Page Language="C#" Inherits="LoginEx" AutoEventWireup="true" %>
<!DOCTYPE html>
<html>
<head><title>BRADATOR Web Administration</title></head>
<body>
<form id="logonform" runat="server">
    <h2><span id="master_title_span" runat="server"></span></h2>
    <table>
        <tr><td>User name</td><td><asp:TextBox ID="txtUserName" runat="server" />
            <asp:RequiredFieldValidator ID="reqUserName" runat="server" ControlToValidate="txtUserName" ErrorMessage="Enter the user name" /></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
            <asp:RequiredFieldValidator ID="reqPassword" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter the password" /></td></tr>
        <tr><td></td><td><asp:Button ID="btnSubmit" runat="server" OnClick="btnsubmit_Click" />
            <asp:Button ID="btnReset" runat="server" OnClick="btnresetpassword_Click" CausesValidation="false" /></td></tr>
    </table>
    <asp:Label ID="lblError" runat="server" ForeColor="Red" />
</form>
</body>
</html>
