<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="licensemgt" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p><asp:Label ID="lblError" runat="server" ForeColor="Red" /></p>
    <asp:GridView ID="grdvLicenses" runat="server" AutoGenerateColumns="false" />
    <p>Registration code: <asp:TextBox ID="txtRegistrationCode" runat="server" ReadOnly="true" /></p>
    <p><asp:RadioButton ID="RadioButton1" runat="server" GroupName="RegistrationType" Checked="true" AutoPostBack="true" OnCheckedChanged="RadioButton1_CheckedChanged" /></p>
    <p>Serial number:
        <asp:TextBox ID="txtSerialNumber1" runat="server" /> <asp:TextBox ID="txtSerialNumber2" runat="server" /> <asp:TextBox ID="txtSerialNumber3" runat="server" /></p>
    <p>Registration key:
        <asp:TextBox ID="txtRegistrationKey1" runat="server" /> <asp:TextBox ID="txtRegistrationKey2" runat="server" /> <asp:TextBox ID="txtRegistrationKey3" runat="server" />
        <asp:TextBox ID="txtRegistrationKey4" runat="server" /> <asp:TextBox ID="txtRegistrationKey5" runat="server" /></p>
    <p><asp:RadioButton ID="RadioButton2" runat="server" GroupName="RegistrationType" AutoPostBack="true" OnCheckedChanged="RadioButton2_CheckedChanged" /></p>
    <p><asp:FileUpload ID="FileUpload1" runat="server" Enabled="false" /></p>
    <p><asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
        <asp:Button ID="btnRefresh" runat="server" OnClick="btnRefresh_Click" />
        <asp:Button ID="btnUpload" runat="server" OnClick="btnUpload_Click" Visible="false" />
        <asp:Button ID="btnConnect" runat="server" OnClick="btnConnect_Click" Visible="false" /></p>
</asp:Content>
