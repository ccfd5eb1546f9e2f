<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="queuemgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblError" runat="server" ForeColor="Red" />
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <fieldset id="fldQueueGrid" runat="server">
        <asp:GridView ID="grvQueue" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true"
            OnSelectedIndexChanged="grvQueue_SelectedIndexChanged" OnRowCreated="grvQueue_RowCreated" />
    </fieldset>
    <fieldset id="fldGeneral" runat="server">
        <table>
            <tr><td>Name</td><td><asp:TextBox ID="txtName" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtName" Text="*" /></td></tr>
            <tr><td>Location (DDI)</td><td><asp:TextBox ID="txtLocation" runat="server" /> <asp:Label ID="lblLocationMsg" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtLocation" Text="*" />
                <asp:RegularExpressionValidator ID="valExpLocation" runat="server" ControlToValidate="txtLocation" ValidationExpression="[0-9*#]+" Text="*" /></td></tr>
            <tr id="priority" runat="server"><td>Priority</td><td><asp:TextBox ID="txtPriority" runat="server" /> <asp:Label ID="lblPriorityMsg" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldPriority" runat="server" ControlToValidate="txtPriority" Text="*" />
                <asp:RangeValidator ID="valRangePriority" runat="server" ControlToValidate="txtPriority" Type="Integer" MinimumValue="1" MaximumValue="99" Text="*" /></td></tr>
        </table>
    </fieldset>
    <fieldset id="fldEmergency" runat="server">
        Emergency number <asp:TextBox ID="txtEmergencyNumber" runat="server" /> <asp:Label ID="lblEmergencyMsg" runat="server" />
        <asp:RegularExpressionValidator ID="valExpEmergency" runat="server" ControlToValidate="txtEmergencyNumber" ValidationExpression="[0-9*#]+" Text="*" />
    </fieldset>
    <fieldset id="fldOverflow" runat="server">
        <table>
            <tr><td>Overflow number</td><td><asp:TextBox ID="txtOverFlowNumber" runat="server" /> <asp:Label ID="lblOverflowMsg" runat="server" />
                <asp:RegularExpressionValidator ID="valExpOverFlow" runat="server" ControlToValidate="txtOverFlowNumber" ValidationExpression="[0-9*#]+" Text="*" /></td></tr>
            <tr><td>Maximum calls</td><td><asp:TextBox ID="txtMaximumNumber" runat="server" /> <asp:Label ID="lblMaxNumberMsg" runat="server" />
                <asp:RangeValidator ID="valRangeMaxCalls" runat="server" ControlToValidate="txtMaximumNumber" Type="Integer" MinimumValue="0" MaximumValue="255" Text="*" /></td></tr>
            <tr><td></td><td><asp:CheckBox ID="chkNoOperatorOverFlow" runat="server" /></td></tr>
        </table>
    </fieldset>
    <fieldset id="fldNightService" runat="server">
        Night service number <asp:TextBox ID="txtNightServicenumber" runat="server" /> <asp:Label ID="lblNightServiceMsg" runat="server" />
        <asp:RegularExpressionValidator ID="valExpNightService" runat="server" ControlToValidate="txtNightServicenumber" ValidationExpression="[0-9*#]+" Text="*" />
    </fieldset>
    <fieldset id="fldButtons" runat="server">
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnSynchronizeWithCCM" runat="server" OnClick="btnsynchronizewithccm_Click" CausesValidation="false" />
    </fieldset>
</asp:Content>
