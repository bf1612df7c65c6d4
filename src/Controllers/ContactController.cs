/*
 * Renders the static Contact page with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace webProjectMVC.Controllers
{
    public class ContactController : Controller
    {
        // GET: Contact
        public ActionResult Contact()
        {
            return View();
        }
    }
}
