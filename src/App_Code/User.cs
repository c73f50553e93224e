/*
 * Plain data types that AdminController serializes to XML, with UserCollection as the single root
 * type of the stored list.
 */
using System.Collections.Generic;

namespace LegatoVDI_Web.Model
{
    public class User
    {
        public string ID { get; set; }
        public string PassWord { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string Phone { get; set; }
    }

    public class UserCollection : List<User> { }
}
