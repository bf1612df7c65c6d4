/*
 * Serves the main landing page and the public catalogue pages. Each catalogue action passes the
 * full list of mobiles, movies or electronics from the injected services to its view.
 */
using webProjectMVC.Models;
using System.Web;
using System.Web.Mvc;


namespace webProjectMVC.Controllers
{
    public class mainController : Controller
    {
        private IElectronicsInterface e;
        private IMobileInterface mob;
        private IMovieInterface mov;
        public mainController(IElectronicsInterface ie,IMobileInterface imob,IMovieInterface imov)
        {
            this.e = ie;
            this.mob = imob;
            this.mov = imov;
        }

        // GET: main
        public ActionResult HtmlPage1()
        {
            return View();
        }

        /// <summary>
        /// Details lists the mobiles, while Movies1 and electronics1 list their own tables.
        /// </summary>
        public ActionResult Details()
        {
            return View(mob.displayMobile());

        }

        public ActionResult Movies1()
        {
            return View(mov.displayMovie());

        }

        public ActionResult electronics1()
        {
            return View(e.displayElectronics());

        }
    }
}
