<%@ Control Inherits="System.Web.Mvc.ViewUserControl" %>
<%= Html.DropDownList("", new SelectList((IEnumerable<object>)ViewBag.Categories, "Id", "Name", Model)) %>
