<%@ Page language="c#" Codebehind="main.aspx.cs" AutoEventWireup="false" Inherits="WebApplication1.handler" %>
<html>
<head><title>main</title></head>
<body>
<form id="main" method="post" runat="server">
</form>
</body>
</html>
