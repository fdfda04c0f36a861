<%@ Page Language="C#" MasterPageFile="~/Basic.Master" Inherits="WebForms.Colors" %>
<asp:Content ContentPlaceHolderID="ListType" runat="server">Colors</asp:Content>
<asp:Content ContentPlaceHolderID="ListEntries" runat="server"><%= Master.DisplayList(GetColors()) %></asp:Content>
