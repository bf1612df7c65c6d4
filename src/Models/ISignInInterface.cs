using System.Web;

namespace webProjectMVC.Models
{
    public interface ISignIninterface
    {
        void save(Sign s);
    }
}
