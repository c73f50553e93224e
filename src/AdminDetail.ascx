<%@ Control Language="C#" CodeFile="AdminDetail.ascx.cs" Inherits="View_Page_User_AdminDetail" %>
<!-- #include file="AdminForm.inc" -->
