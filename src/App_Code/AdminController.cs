/*
 * Keeps admins in App_Data/Admin.xml as a serialized UserCollection. Every add or modify reads the
 * whole file, changes the list in memory and rewrites the file.
 */
using System;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;
using LegatoVDI_Web.Model;

public interface IAdminController
{
    UserCollection GetAdminList();
    void AddAdmin(User admin);
    void ModifyAdmin(string id, string passWord, string firstName, string lastName, string displayName, string phone);
}

public class AdminController : IAdminController
{
    private string path = HostingEnvironment.MapPath("~/App_Data/Admin.xml");
    private XmlSerializer serializer = new XmlSerializer(typeof(UserCollection));

    public UserCollection GetAdminList()
    {
        // A missing file counts as an empty list, so the first AddAdmin works before any file
        // exists.
        if (!File.Exists(path))
            return new UserCollection();
        using (Stream stream = File.OpenRead(path))
            return (UserCollection)serializer.Deserialize(stream);
    }

    public void AddAdmin(User admin)
    {
        UserCollection admins = GetAdminList();
        admins.Add(admin);
        Save(admins);
    }

    public void ModifyAdmin(string id, string passWord, string firstName, string lastName, string displayName, string phone)
    {
        UserCollection admins = GetAdminList();
        // IDs are compared exactly and case-sensitively; if IDs repeat, only the first match is
        // replaced.
        int index = admins.FindIndex(u => u.ID == id);
        if (index < 0)
            throw new Exception("관리자 " + id + "을(를) 찾을 수 없습니다.");
        admins[index] = new User { ID = id, PassWord = passWord, FirstName = firstName, LastName = lastName, DisplayName = displayName, Phone = phone };
        Save(admins);
    }

    private void Save(UserCollection admins)
    {
        // Creates App_Data if it is absent, so File.Create below does not fail on a missing
        // folder.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // File.Create truncates an existing file, so the written list fully replaces the old
        // contents.
        using (Stream stream = File.Create(path))
            serializer.Serialize(stream, admins);
    }
}
