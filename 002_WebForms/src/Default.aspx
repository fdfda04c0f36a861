<%@ Page Language="C#" Inherits="WebForms.Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Home</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Today's city: <%= GetCity() %></p>
    </form>
</body>
</html>
