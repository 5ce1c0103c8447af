<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body><h1>Error</h1><p>Sorry, your request failed.</p></body></html>
