<%@ Application Inherits="DropDownGridSample.MvcApplication" %>
