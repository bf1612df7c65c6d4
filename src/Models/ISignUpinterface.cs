using System.Web;

namespace webProjectMVC.Models
{
    public interface ISignUpinterface
    {
        void save(Sign s);
    }
}
