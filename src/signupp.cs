/*
 * Holds the fields of a sign-up form as plain settable properties, with no checks or database
 * mapping of its own.
 */
using System.Web;

namespace MvcApplication6
{
    public class signupp
    {
        public int Id { get; set; }

        public string first_name { get; set; }

        public string middle_name { get; set; }

        public string last_name { get; set; }

        public string username { get; set; }

        public string email { get; set; }

        public string password { get; set; }
    }
}
