/*
 * Adds each given Sign as a new row in the Signs table and commits it at once.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public class SignUpClass : ISignUpInterface
    {
        public void save(Sign s)
        {
            using (Database1Entities2 cx = new Database1Entities2())
            {
                cx.Signs.Add(s);
                cx.SaveChanges();
            }
        }
    }
}
