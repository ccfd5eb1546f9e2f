<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="LDAPDirConnectivity" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" Visible="false" />
    <fieldset id="fldset_Connection" runat="server">
        <p>
            Directory platform: <asp:DropDownList ID="ddl_DirPlatform" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_DirPlatform_SelectedIndexChanged">
                <asp:ListItem Value="DCD" Text="Cisco DC Directory" />
                <asp:ListItem Value="AD" Text="Microsoft Active Directory" />
                <asp:ListItem Value="IP" Text="Netscape/iPlanet Directory" />
            </asp:DropDownList>
        </p>
        <p>
            Host name: <asp:TextBox ID="txtHostName" runat="server" />
            <asp:RequiredFieldValidator ID="reqFldHN" runat="server" ControlToValidate="txtHostName" Display="None" />
        </p>
        <p>
            Port: <asp:TextBox ID="txtHostPort" runat="server" />
            <asp:Label ID="lblHostPortLenFmt" runat="server" />
            <asp:RequiredFieldValidator ID="reqfldHP" runat="server" ControlToValidate="txtHostPort" Display="None" />
            <asp:RangeValidator ID="rvfldHP" runat="server" ControlToValidate="txtHostPort" Type="Integer" MinimumValue="1" MaximumValue="2147483647" Display="None" />
        </p>
        <p>
            Protocol version: <asp:DropDownList ID="ddl_ProtocolVersion" runat="server">
                <asp:ListItem Value="2" Text="2" />
                <asp:ListItem Value="3" Text="3" />
            </asp:DropDownList>
        </p>
        <p><asp:CheckBox ID="chkUseSSL" runat="server" AutoPostBack="true" OnCheckedChanged="chkUseSSL_CheckedChanged" /></p>
    </fieldset>
    <fieldset id="fldset_Authentication" runat="server">
        <p>
            User DN: <asp:TextBox ID="txtUserName" runat="server" />
            <asp:RequiredFieldValidator ID="reqfldUN" runat="server" ControlToValidate="txtUserName" Display="None" />
        </p>
        <p>
            Password: <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
            <asp:RequiredFieldValidator ID="reqfldPassword" runat="server" ControlToValidate="txtPassword" Display="None" />
        </p>
    </fieldset>
    <fieldset id="fldset_Container" runat="server">
        <p>
            Base DN: <asp:TextBox ID="txtBaseDN" runat="server" />
            <asp:RequiredFieldValidator ID="reqfldBDN" runat="server" ControlToValidate="txtBaseDN" Display="None" />
        </p>
        <p>
            Object class: <asp:TextBox ID="txtObjectClass" runat="server" />
            <asp:RequiredFieldValidator ID="reqfldOC" runat="server" ControlToValidate="txtObjectClass" Display="None" />
        </p>
    </fieldset>
    <div id="fldButtons" runat="server">
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnTest" runat="server" OnClick="btnTest_Click" />
    </div>
</asp:Content>
