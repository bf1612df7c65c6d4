using System.Web;

namespace webProjectMVC.Models
{
    public class AdminClass:IAdmininterface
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
