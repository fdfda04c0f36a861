<%@ Page Language="C#" MasterPageFile="~/Admin.Master" Inherits="WebForms.Users" %>
<asp:Content ContentPlaceHolderID="pageHead" runat="server">
    <meta name="description" content="User administration" />
</asp:Content>
<asp:Content ContentPlaceHolderID="pageContent" runat="server">
    <p>Manage the users here.</p>
</asp:Content>
