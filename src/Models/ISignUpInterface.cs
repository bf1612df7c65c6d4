/*
 * Contract for storing a Sign record at sign-up.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public interface ISignUpInterface
    {
        void save(Sign s);
    }
}
