<%@ Page Language="C#" %>
<%-- The dialog's entry page. web.config maps this name to the dialog handler, which runs the dialog model. --%>
