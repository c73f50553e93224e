/*
 * Saving builds a User from the form's text boxes, appends it to the stored admin list, then
 * raises AdminAddedHandler, which is not raised if the add throws.
 */
using System;
using LegatoVDI_Web.Model;

public partial class View_Page_User_AddAdmin : System.Web.UI.UserControl
{
    public event EventHandler AdminAddedHandler;

    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        new AdminController().AddAdmin(new User { ID = UserID.Text, PassWord = PassWord.Text, FirstName = FirstName.Text,
            LastName = LastName.Text, DisplayName = DisplayName.Text, Phone = Phone.Text });
        AdminAddedHandler?.Invoke(this, e);
    }
}
