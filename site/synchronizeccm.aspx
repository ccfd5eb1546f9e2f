<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="synchronizeccm" AutoEventWireup="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function openpopupwindow(url, name, width) {
            window.open(url + '?pageName=' + name, name, 'width=' + width + ',height=600,scrollbars=yes,resizable=yes');
        }
    </script>
    <p><asp:Label ID="lblError" runat="server" CssClass="error" /></p>
    <fieldset><legend>Queue locations</legend>
        <asp:GridView ID="grdQueuelocations" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset><legend>CT gateway devices</legend>
        <asp:GridView ID="grdCtgateway" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset><legend>Service devices</legend>
        <asp:GridView ID="grdServicedevices" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset><legend>Park devices</legend>
        <asp:GridView ID="grdParkdevices" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <fieldset><legend>Operator devices</legend>
        <asp:GridView ID="grdOperatorDevices" runat="server" AutoGenerateColumns="false" />
    </fieldset>
    <p>
        <asp:Button ID="btnsynchronizeWithccm" runat="server" OnClick="btnsynchronizeWithccm_Click" />
        <asp:Button ID="btnSyncReport" runat="server" />
    </p>
</asp:Content>
