<%@ Control Language="C#" Inherits="ErrorHandling.SumControl" %>
<p>
    <input name="first" /> + <input name="second" />
    <input type="submit" value="Sum" />
</p>
<asp:PlaceHolder ID="resultPlaceholder" runat="server" Visible="false">
    <p>Result: <span id="result" runat="server"></span></p>
</asp:PlaceHolder>
