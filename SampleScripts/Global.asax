<%@ Application Codebehind="Global.asax.cs" Inherits="SampleScripts.MvcApplication" Language="C#" %>
