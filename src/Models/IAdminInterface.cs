/*
 * Contract for storing a new Admin.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public interface IAdminInterface
    {
        void save(Admin a);
    }
}
