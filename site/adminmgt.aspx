<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="adminmgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function makeuppercase(el) { el.value = el.value.toUpperCase(); }
    </script>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p><asp:Label ID="lblError" runat="server" ForeColor="Red" /></p>
    <table>
        <tr><td>Old password</td><td><asp:TextBox ID="txtOldPassword" runat="server" TextMode="Password" /></td></tr>
        <tr><td>New password</td><td><asp:TextBox ID="txtNnewPassword" runat="server" TextMode="Password" /></td></tr>
        <tr><td>Confirm new password</td><td><asp:TextBox ID="txtConfirmNewPassword" runat="server" TextMode="Password" />
            <asp:CompareValidator ID="CompareValidator2" runat="server" ControlToValidate="txtConfirmNewPassword" ControlToCompare="txtNnewPassword" Display="None" /></td></tr>
    </table>
    <p><asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" CausesValidation="false" /></p>
</asp:Content>
