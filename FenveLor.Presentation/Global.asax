<%@ Application Inherits="FenveLor.Presentation.MvcApplication" Language="C#" %>
