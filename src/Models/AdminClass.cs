/*
 * Stores a new admin row, using a short-lived context for each call.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public class AdminClass:IAdminInterface
    {
        public void save(Admin a)
        {
            using (Database1Entities2 cx = new Database1Entities2())
            {
                cx.Admins.Add(a);
                cx.SaveChanges();
            }
        }
    }
}
