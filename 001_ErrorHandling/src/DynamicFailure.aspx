<%@ Page Language="C#" Inherits="ErrorHandling.DynamicFailure" %>
<%
    ErrorHandling.Failure failure;
    Enum.TryParse(Request["failure"], out failure);
    if (failure != ErrorHandling.Failure.None)
    {
        Context.AddError(new Exception(failure + " failure"));
    }
%>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Dynamic failure</title>
</head>
<body>
    <p>No failure was asked for.</p>
</body>
</html>
