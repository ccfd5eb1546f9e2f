<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="generalproperties" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblError" runat="server" ForeColor="Red" />
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <fieldset>
        <legend>Dial plan</legend>
        <table>
            <tr><td>Minimum internal device digit length</td><td><asp:TextBox ID="txtMinDeviceLength" runat="server" /> <asp:Label ID="lblMinIntDevLenFmt" runat="server" /> <asp:Label ID="lblMinInternalDevDigitLength" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldMinIntDevLen" runat="server" ControlToValidate="txtMinDeviceLength" Text="*" />
                <asp:RangeValidator ID="valRangeMinIntDevLen" runat="server" ControlToValidate="txtMinDeviceLength" Type="Integer" MinimumValue="1" MaximumValue="12" Text="*" />
                <asp:CompareValidator ID="ValCmpMaxMinLength" runat="server" ControlToValidate="txtMinDeviceLength" ControlToCompare="txtMaxDeviceLength" Operator="LessThanEqual" Type="Integer" Text="*" /></td></tr>
            <tr><td>Maximum internal device digit length</td><td><asp:TextBox ID="txtMaxDeviceLength" runat="server" /> <asp:Label ID="lblMaxIntDevLenFmt" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldMaxIntDevLen" runat="server" ControlToValidate="txtMaxDeviceLength" Text="*" />
                <asp:RangeValidator ID="valRangeMaxIntDevLen" runat="server" ControlToValidate="txtMaxDeviceLength" Type="Integer" MinimumValue="1" MaximumValue="12" Text="*" /></td></tr>
            <tr><td>External access number</td><td><asp:TextBox ID="txtExternalAcessNumber" runat="server" /></td></tr>
            <tr><td>External area code</td><td><asp:TextBox ID="txtExternalAreaCode" runat="server" /></td></tr>
            <tr><td>External international access number</td><td><asp:TextBox ID="txtExternalInternationalAccessNumber" runat="server" /></td></tr>
            <tr><td>Forced authorization code</td><td><asp:TextBox ID="txtFAC" runat="server" /> <asp:Label ID="lblFACFormat" runat="server" />
                <asp:RegularExpressionValidator ID="valExpFAC" runat="server" ControlToValidate="txtFAC" ValidationExpression="[0-9]+" Text="*" /></td></tr>
            <tr><td>Client matter code</td><td><asp:TextBox ID="txtCMC" runat="server" /> <asp:Label ID="lblCMCFormat" runat="server" />
                <asp:RegularExpressionValidator ID="valExpCMC" runat="server" ControlToValidate="txtCMC" ValidationExpression="[0-9]+" Text="*" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend>Service queue recall timers (seconds)</legend>
        <table>
            <tr><td>Hold recall</td><td><asp:TextBox ID="txtHoldRecall" runat="server" /> <asp:Label ID="lblHoldRecallFormat" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldHoldRecall" runat="server" ControlToValidate="txtHoldRecall" Text="*" />
                <asp:RangeValidator ID="valRangeHoldRecall" runat="server" ControlToValidate="txtHoldRecall" Type="Integer" MinimumValue="0" MaximumValue="255" Text="*" /></td></tr>
            <tr><td>Transfer recall</td><td><asp:TextBox ID="txtTransferRecall" runat="server" /> <asp:Label ID="lblTransferRecallFormat" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldTransferRecall" runat="server" ControlToValidate="txtTransferRecall" Text="*" />
                <asp:RangeValidator ID="valRangeTransferRecall" runat="server" ControlToValidate="txtTransferRecall" Type="Integer" MinimumValue="0" MaximumValue="255" Text="*" /></td></tr>
            <tr><td>Park recall</td><td><asp:TextBox ID="txtParkRecall" runat="server" /> <asp:Label ID="lblParkRecallFormat" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldParkRecall" runat="server" ControlToValidate="txtParkRecall" Text="*" />
                <asp:RangeValidator ID="valRangeParkRecall" runat="server" ControlToValidate="txtParkRecall" Type="Integer" MinimumValue="0" MaximumValue="255" Text="*" /></td></tr>
        </table>
    </fieldset>
    <fieldset id="nightservice" runat="server">
        <legend>Night service working days and hours</legend>
        <asp:CheckBox ID="chkSunday" runat="server" /> <asp:CheckBox ID="chkMonday" runat="server" /> <asp:CheckBox ID="chkTuesday" runat="server" />
        <asp:CheckBox ID="chkWednesday" runat="server" /> <asp:CheckBox ID="chkThursday" runat="server" /> <asp:CheckBox ID="chkFriday" runat="server" />
        <asp:CheckBox ID="chkSaturday" runat="server" />
        <table>
            <tr><td>From</td><td><asp:TextBox ID="txtFirstFromTime" runat="server" Columns="2" />:<asp:TextBox ID="txtSecondFromTime" runat="server" Columns="2" />:<asp:TextBox ID="txtThirdFromTime" runat="server" Columns="2" />
                <asp:Label ID="lblTimeFormat1" runat="server" />
                <asp:RangeValidator ID="valRangeTimeFromHours" runat="server" ControlToValidate="txtFirstFromTime" Type="Integer" MinimumValue="0" MaximumValue="23" Text="*" />
                <asp:RangeValidator ID="valRangeTimeFromMin" runat="server" ControlToValidate="txtSecondFromTime" Type="Integer" MinimumValue="0" MaximumValue="59" Text="*" />
                <asp:RangeValidator ID="valRangeTimeFromSec" runat="server" ControlToValidate="txtThirdFromTime" Type="Integer" MinimumValue="0" MaximumValue="59" Text="*" /></td></tr>
            <tr><td>To</td><td><asp:TextBox ID="txtFirstToTime" runat="server" Columns="2" />:<asp:TextBox ID="txtSecondToTime" runat="server" Columns="2" />:<asp:TextBox ID="txtThirdToTime" runat="server" Columns="2" />
                <asp:Label ID="lblTimeFormat2" runat="server" />
                <asp:RangeValidator ID="valRangeTimeToHours" runat="server" ControlToValidate="txtFirstToTime" Type="Integer" MinimumValue="0" MaximumValue="23" Text="*" />
                <asp:RangeValidator ID="valRangeTimeToMins" runat="server" ControlToValidate="txtSecondToTime" Type="Integer" MinimumValue="0" MaximumValue="59" Text="*" />
                <asp:RangeValidator ID="valRangeTimeToSec" runat="server" ControlToValidate="txtThirdToTime" Type="Integer" MinimumValue="0" MaximumValue="59" Text="*" /></td></tr>
        </table>
        <asp:Label ID="lblWorkingHoursLessThan" runat="server" />
    </fieldset>
    <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
</asp:Content>
