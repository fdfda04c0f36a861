<%@ Page Language="C#" Inherits="ErrorHandling.NotFoundShared" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Not found</title>
</head>
<body>
    <p>The page <span id="requestedURL" runat="server"></span> was not found.</p>
    <p>Reported by <span id="errorSrc" runat="server"></span>.</p>
</body>
</html>
