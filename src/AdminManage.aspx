<%@ Page Language="C#" CodeFile="AdminManage.aspx.cs" Inherits="View_Page_User_AdminManage" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="rad" %>
<%@ Register Src="AddAdmin.ascx" TagName="AddAdmin" TagPrefix="uc" %>
<%@ Register Src="AdminDetail.ascx" TagName="AdminDetail" TagPrefix="uc" %>
<meta charset=utf-8>
<form runat="server">
<asp:ScriptManager runat="server"/>
<rad:RadAjaxManager ID="RadAjaxManager1" runat="server"/>
<rad:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server"/>
<rad:RadGrid ID="AdminUserGrid" runat="server" OnNeedDataSource="AdminUserGrid_NeedDataSource"/>
<p>추가 <uc:AddAdmin ID="AddAdmin" runat="server"/>
<p>수정 <uc:AdminDetail ID="AdminDetail" runat="server"/>
</form>
