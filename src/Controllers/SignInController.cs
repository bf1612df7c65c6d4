/*
 * Shows the sign-in form and saves the submitted credentials through the injected sign-in service.
 */
using System.Web;
using System.Web.Mvc;
using webProjectMVC.Models;

namespace webProjectMVC.Controllers
{
    public class SignInController : Controller
    {
        private ISignInInterface i;
        public SignInController(ISignInInterface o)
        {
            this.i = o;
        }
        // GET: SignIn
        public ActionResult SignIn()
        {
            return View();
        }

        /// <summary>
        /// There is no verb attribute, so GET also reaches this action. The bound Sign is added as
        /// a new row.
        /// </summary>
        public ActionResult SignInUser(Sign a)
        {
            i.save(a);
            return RedirectToAction("HtmlPage1", "main");
        }
    }
}
