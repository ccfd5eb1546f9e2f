<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="about" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p><asp:Label ID="lblAdministration" runat="server" /></p>
    <p><asp:Label ID="lblLicenseInfo" runat="server" /></p>
    <p><asp:Label ID="lblSystemVersion" runat="server" /></p>
    <p><asp:Label ID="lblAdministrationVersion" runat="server" /></p>
</asp:Content>
