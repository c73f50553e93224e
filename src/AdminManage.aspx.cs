/*
 * Code-behind for a page that lists admin users in a Telerik grid and lets two child controls add
 * or modify them. Every load registers both controls' save buttons as AJAX triggers that refresh
 * the grid, then reloads the admin list from the admin controller. On postbacks it subscribes to
 * the controls' add and modify events, whose handlers reload and rebind the grid. Validation
 * failures and exceptions are shown as a browser alert.
 */
using System;
using Telerik.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


public partial class View_Page_User_AdminManage : System.Web.UI.Page
{
    private IAdminController aController = new AdminController();
    private IUserController uController = new UserController();

    /// <summary>
    /// Filled by GridBind and reused by the NeedDataSource handler, so the grid binds to the list
    /// fetched during this request.
    /// </summary>
    private LegatoVDI_Web.Model.UserCollection uCollection = new LegatoVDI_Web.Model.UserCollection();

    protected void Page_Load(object sender, EventArgs e)
    {
        RadAjaxManager1.AjaxSettings.AddAjaxSetting(AddAdmin.FindControl("SaveBtn"), AdminUserGrid, RadAjaxLoadingPanel1, UpdatePanelRenderMode.Inline);
        RadAjaxManager1.AjaxSettings.AddAjaxSetting(AdminDetail.FindControl("SaveBtn"), AdminUserGrid, RadAjaxLoadingPanel1, UpdatePanelRenderMode.Inline);

        // Runs on every request, before any event handler, so NeedDataSource has a list even on
        // the first render.
        GridBind();
        if (!IsPostBack)
        {
            this.Page.DataBind();

        }
        else
        {
            // The handlers are attached only on postbacks; on the first request these events have
            // no subscribers here.
            AdminDetail.AdminModifyHandler += AdminModifySomeThing;
            AddAdmin.AdminAddedHandler += AdminAddedSomeThing;
        }
        
    }



    protected void GridBind()
    {
        uCollection = aController.GetAdminList();
        AdminUserGrid.DataSource = uCollection;
    }


    protected void AdminUserGrid_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        AdminUserGrid.DataSource = uCollection;
    }

    protected void AdminAddedSomeThing(object sender, EventArgs e)
    {
        GridBind();
        AdminUserGrid.Rebind();
    }

    protected void AdminModifySomeThing(object sender, EventArgs e)
    {
        try
        {
            // An empty ID or display name stops the update and shows a validation alert instead.
            if (AdminDetail.AdminInfo.ID == "")
            {
                ShowMessege("관리자를 선택하여 주시기 바랍니다.");
            }
            else if (AdminDetail.AdminInfo.DisplayName == "")
            { ShowMessege("관리자명을 입력하여 주시기 바랍니다."); }
            else
            {


                aController.ModifyAdmin(
                                                AdminDetail.AdminInfo.ID,
                                                AdminDetail.AdminInfo.PassWord,
                                                AdminDetail.AdminInfo.FirstName,
                                                AdminDetail.AdminInfo.LastName,
                                                AdminDetail.AdminInfo.DisplayName,
                                                AdminDetail.AdminInfo.Phone
                                            );

                // Reloads after saving so the grid shows the changed values rather than the list
                // fetched during Page_Load.
                GridBind();
                AdminUserGrid.Rebind();
            }
        }
        catch (Exception ex)
        {
            this.ShowMessege(ex.Message);
        }

    }



    protected void ShowMessege(string msg)
    {
        // Single quotes are removed and the rest is JavaScript-encoded, so the text fits inside
        // the double-quoted alert literal.
        msg = msg.Replace("'", "");
        string messageText = "alert(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");";

        // The key is fixed, so a second message registered with it in the same request is ignored.
        ScriptManager.RegisterStartupScript(this,
                                           this.GetType(),
                                          "ServerControlScript",
                                          messageText,
                                          true);
    }
   

    protected void AdminUserGrid_ItemCommand(object sender, GridCommandEventArgs e)
    {
    }
}
