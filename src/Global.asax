<%@ Application Inherits="webProjectMVC.MvcApplication" Language="C#" %>
