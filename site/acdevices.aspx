<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="acdevices" AutoEventWireup="true" %>
<%@ Register TagPrefix="hosting" Namespace="BRADATORWebAdmin.Hosting" Assembly="BRADATORWebAdmin" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function submitSelectedIndex(i) {
            document.getElementById('<%= selectedIndex.ClientID %>').value = i;
            document.forms[0].submit();
        }
        function selectLine(radio) {
            var inputs = document.getElementsByTagName("input");
            for (var i = 0; i < inputs.length; i++)
                if (inputs[i].type == "radio" && inputs[i] != radio)
                    inputs[i].checked = false;
        }
    </script>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Label ID="lblError" runat="server" />
    <asp:HiddenField ID="selectedIndex" runat="server" OnValueChanged="selectedIndex_ValueChanged" />
    <fieldset id="new_device_fld" runat="server">
        <asp:TextBox ID="device_dn_txt" runat="server" />
        <asp:Button ID="btnFindLines" runat="server" OnClick="btnFindLines_Click" />
        <asp:Label ID="lblDNFormat" runat="server" />
        <asp:RegularExpressionValidator ID="valExpDN" runat="server" ControlToValidate="device_dn_txt" ValidationExpression="[0-9*#+]{1,24}" Display="None" />
        <asp:RequiredFieldValidator ID="reqFldDN" runat="server" ControlToValidate="device_dn_txt" Display="None" />
    </fieldset>
    <fieldset id="device_lines_fld" runat="server">
        <asp:GridView ID="gridDeviceLines" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><hosting:PostedRadioButton id="radio_select_line" runat="server" onclick="selectLine(this)" /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </fieldset>
    <fieldset id="current_devices_fld" runat="server">
        <asp:GridView ID="gridCurrentDevices" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField>
                    <ItemTemplate><asp:HyperLink ID="lnkSelect" runat="server" /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </fieldset>
    <div id="fldButtons" runat="server">
        <asp:Button ID="btnAddNew" runat="server" OnClick="btnAddNew_Click" CausesValidation="false" />
        <asp:Button ID="btnSelAll" runat="server" OnClick="btnSelAll_Click" CausesValidation="false" />
        <asp:Button ID="btnClrAll" runat="server" OnClick="btnClrAll_Click" CausesValidation="false" />
        <asp:Button ID="btnDelSel" runat="server" OnClick="btnDelSel_Click" CausesValidation="false" />
        <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" />
    </div>
</asp:Content>
