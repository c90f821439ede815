<%@ Application Codebehind="Global.asax.cs" Inherits="EADProjectUpdated.MvcApplication" Language="C#" %>
