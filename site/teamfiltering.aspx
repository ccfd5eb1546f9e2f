<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="teamfiltering" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" CssClass="error" />
    <fieldset id="team_profile_fld" runat="server">
        <asp:GridView ID="gridTeamProfile" runat="server" AutoGenerateColumns="false" AutoGenerateSelectButton="true"
            OnSelectedIndexChanged="gridTeamProfile_SelectedIndexChanged" />
    </fieldset>
    <fieldset id="fldGeneral" runat="server">
        <table id="tblFiltering" runat="server">
            <tr><td>Team</td><td><asp:TextBox ID="txtTeam" runat="server" ReadOnly="true" /></td></tr>
            <tr><td id="lblDepartment" runat="server">Department</td><td><asp:TextBox ID="txtDepartment" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldDepartment" runat="server" ControlToValidate="txtDepartment" Display="None" />
                <asp:Label ID="lblDepttFormat" runat="server" /></td></tr>
            <tr><td>Max imported records*</td><td><asp:TextBox ID="txtMaxImportedRecs" runat="server" />
                <asp:RequiredFieldValidator ID="reqFldMaxRecords" runat="server" ControlToValidate="txtMaxImportedRecs" Display="None" />
                <asp:RangeValidator ID="valRangeMaxRecords" runat="server" ControlToValidate="txtMaxImportedRecs" Type="Integer" MinimumValue="0" MaximumValue="0" Display="None" />
                <asp:Label ID="lblMaxRecords" runat="server" /></td></tr>
        </table>
    </fieldset>
    <fieldset id="fldButtons" runat="server">
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
    </fieldset>
</asp:Content>
