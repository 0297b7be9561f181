<%@ Page Language="C#" %>
<html>
<head><title>Error</title></head>
<body>
<h1>An error occurred</h1>
<p><%= Server.HtmlEncode(Request["message"] ?? "") %></p>
</body>
</html>
