<%@ Page Language="C#" MasterPageFile="~/Top.Master" Inherits="WebForms.CommonPageBase" %>
<asp:Content ContentPlaceHolderID="sectionHeader" runat="server">Today</asp:Content>
<asp:Content ContentPlaceHolderID="mainContent" runat="server">
    <p>The day is <%= GetDayOfWeek() %>.</p>
</asp:Content>
