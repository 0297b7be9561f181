<%@ Page Language="C#" %>
<html>
<head><title>Workflow management</title></head>
<body>
<h1>Workflow management</h1>
<p><a href="WorkflowManagementService.asmx">Workflow management service</a></p>
</body>
</html>
