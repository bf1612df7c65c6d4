/*
 * Shows the sign-up form and stores each submitted account through the injected sign-up service.
 */
using System.Web;
using System.Web.Mvc;
using webProjectMVC.Models;

namespace webProjectMVC.Controllers
{
    public class SignUpController : Controller
    {
        private ISignUpInterface i;
        public SignUpController(ISignUpInterface o)
        {
            this.i = o;
        }
        // GET: SignUp
        public ActionResult SignUp()
        {
            return View();
        }

        /// <summary>
        /// The posted Sign is added as a new row, and the user is then sent to main's HtmlPage1.
        /// </summary>
        [HttpPost]
        public ActionResult SignUpUser(Sign a)
        {
            i.save(a);
            return RedirectToAction("HtmlPage1", "main");
        }
    }
}
