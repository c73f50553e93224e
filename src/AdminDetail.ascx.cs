/*
 * Saving only raises AdminModifyHandler and stores nothing; AdminInfo builds a new User from the
 * current text boxes on every read.
 */
using System;
using LegatoVDI_Web.Model;

public partial class View_Page_User_AdminDetail : System.Web.UI.UserControl
{
    public event EventHandler AdminModifyHandler;

    public User AdminInfo => new User { ID = UserID.Text, PassWord = PassWord.Text, FirstName = FirstName.Text,
        LastName = LastName.Text, DisplayName = DisplayName.Text, Phone = Phone.Text };

    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        AdminModifyHandler?.Invoke(this, e);
    }
}
