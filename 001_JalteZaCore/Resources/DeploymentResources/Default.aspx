<%@ Page Language="C#" %>
<% Response.Redirect("composer.aspx" + Request.Url.Query); %>
