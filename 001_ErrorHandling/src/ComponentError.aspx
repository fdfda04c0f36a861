<%@ Page Language="C#" Inherits="ErrorHandling.ComponentError" %>
<%@ Register TagPrefix="eh" TagName="Sum" Src="~/SumControl.ascx" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Sum</title>
</head>
<body>
    <form runat="server">
        <eh:Sum runat="server" />
    </form>
</body>
</html>
