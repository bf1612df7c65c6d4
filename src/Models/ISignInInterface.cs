/*
 * Contract for storing a Sign record at sign-in.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public interface ISignInInterface
    {
        void save(Sign s);
    }
}
