<%@ Application Language="C#" Inherits="ErrorHandling.Global" %>
