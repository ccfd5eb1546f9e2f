<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="ccmsynchroniztion" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" Visible="false" />
    <p><asp:CheckBox ID="chkEenableContactSync" runat="server" AutoPostBack="true" OnCheckedChanged="chkEenableContactSync_CheckedChanged" /></p>
    <p><asp:CheckBox ID="chkOnStartUp" runat="server" /></p>
    <p><asp:CheckBox ID="chkOnReconnect" runat="server" /></p>
    <p>
        Schedule: <asp:DropDownList ID="dlstType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dlstType_SelectedIndexChanged" />
        every <asp:TextBox ID="txtEvery" runat="server" MaxLength="5" />
        <asp:Label ID="lblEveryMsg" runat="server" />
        <asp:RegularExpressionValidator ID="valExpEvery" runat="server" ControlToValidate="txtEvery" ValidationExpression="[1-9][0-9]*" Display="None" />
    </p>
    <p>
        Start date: <asp:TextBox ID="txtFirstDate" runat="server" MaxLength="4" Columns="4" />
        <asp:Label ID="Label5" runat="server" Text="/" />
        <asp:TextBox ID="txtSecondDate" runat="server" MaxLength="2" Columns="2" />
        <asp:Label ID="Label1" runat="server" Text="/" />
        <asp:TextBox ID="txtThirdDate" runat="server" MaxLength="2" Columns="2" />
        <asp:Label ID="lblDateFormat" runat="server" />
        <asp:RangeValidator ID="valDateFirst" runat="server" ControlToValidate="txtFirstDate" Type="Integer" Display="None" />
        <asp:RangeValidator ID="valDateSecond" runat="server" ControlToValidate="txtSecondDate" Type="Integer" MinimumValue="1" MaximumValue="12" Display="None" />
        <asp:RangeValidator ID="valDateThird" runat="server" ControlToValidate="txtThirdDate" Type="Integer" MinimumValue="1" MaximumValue="31" Display="None" />
    </p>
    <p>
        Start time: <asp:TextBox ID="txtFirstTime" runat="server" MaxLength="2" Columns="2" />
        <asp:Label ID="Label3" runat="server" Text=":" />
        <asp:TextBox ID="txtSecondTime" runat="server" MaxLength="2" Columns="2" />
        <asp:Label ID="Label4" runat="server" Text=":" />
        <asp:TextBox ID="txtThirdTime" runat="server" MaxLength="2" Columns="2" />
        <asp:Label ID="lblTimeMsg" runat="server" />
        <asp:RangeValidator ID="valRangeTimeHours" runat="server" ControlToValidate="txtFirstTime" Type="Integer" MinimumValue="0" MaximumValue="23" Display="None" />
        <asp:RangeValidator ID="valRangeTimeMin" runat="server" ControlToValidate="txtSecondTime" Type="Integer" MinimumValue="0" MaximumValue="59" Display="None" />
        <asp:RangeValidator ID="valRangeTimeSec" runat="server" ControlToValidate="txtThirdTime" Type="Integer" MinimumValue="0" MaximumValue="59" Display="None" />
    </p>
    <p><asp:Label ID="cucm_part_lbl" runat="server" /> <asp:DropDownList ID="cucm_part_dropdown" runat="server" /></p>
    <p><asp:CheckBox ID="chkEnableLDAPIntegration" runat="server" /></p>
    <div id="fldButtons" runat="server"><asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" /></div>
</asp:Content>
