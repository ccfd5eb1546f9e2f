<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="serverloggingmgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        // The level chosen is applied when the settings are submitted.
        function Message(el) { return true; }
    </script>
    <p><asp:Label ID="lblError" runat="server" ForeColor="Red" /></p>
    <fieldset><legend>Attendant server</legend>
        <p><asp:CheckBox ID="chkMainProcess" runat="server" /> <asp:CheckBox ID="chkCommunicationProcess" runat="server" />
            <asp:CheckBox ID="chkCTIProcess" runat="server" /> <asp:CheckBox ID="chkDBProcess" runat="server" />
            <asp:CheckBox ID="chkRouterProcess" runat="server" /></p>
        <p>Log file: <asp:TextBox ID="txtLogginPath" runat="server" /></p>
        <p>Lines per file: <asp:TextBox ID="txtLinesPerFile" runat="server" /> <asp:Label ID="lblLinesperfileServer" runat="server" />
            <asp:RangeValidator ID="valLinesPerFile" runat="server" ControlToValidate="txtLinesPerFile" Type="Integer" MinimumValue="1" MaximumValue="10000000" Display="Dynamic" /></p>
        <p>Number of files: <asp:TextBox ID="txtNumberOfFiles" runat="server" /> <asp:Label ID="lblNumberofFilesMsg" runat="server" />
            <asp:RangeValidator ID="valRangeNumberOfFiles" runat="server" ControlToValidate="txtNumberOfFiles" Type="Integer" MinimumValue="1" MaximumValue="255" Display="Dynamic" /></p>
        <p>Service log file: <asp:TextBox ID="txtServiceLogging" runat="server" /></p>
    </fieldset>
    <fieldset><legend>LDAP plug-in</legend>
        <p>Log file: <asp:TextBox ID="txtLoggingPathandFileNameLDAP" runat="server" /></p>
        <p>Lines per file: <asp:TextBox ID="txtLinesPerFileLDAP" runat="server" /> <asp:Label ID="lblLinesPerFileLDAPMsg" runat="server" />
            <asp:RangeValidator ID="valRangeLinesPerFileLDAP" runat="server" ControlToValidate="txtLinesPerFileLDAP" Type="Integer" MinimumValue="1" MaximumValue="10000000" Display="Dynamic" /></p>
        <p>Number of files: <asp:TextBox ID="txtNumberofFilesLDAP" runat="server" /> <asp:Label ID="lblNumberofFilesLDAPMsg" runat="server" />
            <asp:RangeValidator ID="ValRangeNumberofFilesLDAP" runat="server" ControlToValidate="txtNumberofFilesLDAP" Type="Integer" MinimumValue="1" MaximumValue="255" Display="Dynamic" /></p>
        <p>Logging level: <asp:DropDownList ID="drplogginglevel" runat="server" /></p>
    </fieldset>
    <p><asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" /></p>
</asp:Content>
