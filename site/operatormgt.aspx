<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="operatormgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblError" runat="server" CssClass="error" />
    <fieldset id="fldOperator" runat="server">
        <asp:GridView ID="grvOperator" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true"
            OnSelectedIndexChanged="grvOperator_SelectedIndexChanged" OnRowCreated="grvOperator_RowCreated" />
    </fieldset>
    <fieldset id="fldGeneral" runat="server">
        <table>
            <tr><td>Login name*</td><td><asp:TextBox ID="txtLoginName" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtLoginName" Display="Dynamic" /></td></tr>
            <tr><td>Team</td><td><asp:TextBox ID="txtTeam" runat="server" ReadOnly="true" /></td></tr>
            <tr><td>Password</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
            <tr><td>Confirm password</td><td><asp:TextBox ID="txtConfirmPassword" runat="server" TextMode="Password" />
                <asp:CompareValidator ID="ValCmpPassword2" runat="server" ControlToValidate="txtConfirmPassword" ControlToCompare="txtPassword" Display="Dynamic" /></td></tr>
        </table>
    </fieldset>
    <fieldset id="fldButtons" runat="server">
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnResetPassword" runat="server" OnClick="btnResetPassword_Click" />
    </fieldset>
</asp:Content>
