<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="ctgatewaydevicemgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p><asp:Label ID="lblError" runat="server" CssClass="error" /></p>
    <p><asp:Label ID="Label1" runat="server" AssociatedControlID="drpTemplatedevice" /> <asp:DropDownList ID="drpTemplatedevice" runat="server" /></p>
    <table>
        <tr>
            <td>CT gateway devices</td>
            <td>From <asp:TextBox ID="txtFromCTGateway" runat="server" /><asp:RegularExpressionValidator ID="valExpFrom" runat="server" ControlToValidate="txtFromCTGateway" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat1" runat="server" /></td>
            <td>To <asp:TextBox ID="txtToCTGateway" runat="server" /><asp:RegularExpressionValidator ID="valExpTo" runat="server" ControlToValidate="txtToCTGateway" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat2" runat="server" /></td>
        </tr>
        <tr>
            <td>Service devices</td>
            <td>From <asp:TextBox ID="txtFromServiceDevice" runat="server" /><asp:RegularExpressionValidator ID="ValExpFromService" runat="server" ControlToValidate="txtFromServiceDevice" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat3" runat="server" /></td>
            <td>To <asp:TextBox ID="txtToServiceDevice" runat="server" /><asp:RegularExpressionValidator ID="ValExpToService" runat="server" ControlToValidate="txtToServiceDevice" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat4" runat="server" /></td>
        </tr>
        <tr>
            <td>Park devices</td>
            <td>From <asp:TextBox ID="txtFromParkDevice" runat="server" /><asp:RegularExpressionValidator ID="ValExpFromPark" runat="server" ControlToValidate="txtFromParkDevice" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat5" runat="server" /></td>
            <td>To <asp:TextBox ID="txtToParkDevice" runat="server" /><asp:RegularExpressionValidator ID="ValExpToPark" runat="server" ControlToValidate="txtToParkDevice" ValidationExpression="[*#]?[0-9]+" Display="None" /> <asp:Label ID="lblFormat6" runat="server" /></td>
        </tr>
    </table>
    <p>
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnSynchronizeWithCCM" runat="server" OnClick="btnsynchronizewithccm_Click" CausesValidation="false" />
    </p>
</asp:Content>
