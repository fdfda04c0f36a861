<%@ Page Language="C#" Inherits="ErrorHandling.MultipleErrors" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Errors</title>
</head>
<body>
    <h1>Errors</h1>
    <ul>
        <asp:Repeater ID="Repeater1" runat="server">
            <ItemTemplate><li><%# HttpUtility.HtmlEncode(Container.DataItem) %></li></ItemTemplate>
        </asp:Repeater>
    </ul>
</body>
</html>
