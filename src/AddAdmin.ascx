<%@ Control Language="C#" CodeFile="AddAdmin.ascx.cs" Inherits="View_Page_User_AddAdmin" %>
<!-- #include file="AdminForm.inc" -->
