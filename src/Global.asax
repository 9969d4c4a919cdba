<%@ Application Codebehind="Global.asax.cs" Inherits="KomentarzePodRysunkiem.Global" Language="C#" %>
