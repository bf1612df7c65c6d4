/*
 * Renders the static About Us page with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace webProjectMVC.Controllers
{
    public class AboutUsController : Controller
    {
        // GET: AboutUs
        public ActionResult AboutUs()
        {
            return View();
        }
    }
}
