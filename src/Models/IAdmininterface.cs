using System.Web;

namespace webProjectMVC.Models
{
    public interface IAdmininterface
    {
        void save(Admin a);
    }
}
