using webProjectMVC.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


namespace webProjectMVC.Controllers
{
    public class mainController : Controller
    {
        Database1Entities2 cx = new Database1Entities2();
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

        public ActionResult Details()
        {
            List<Mobile> list = mob.displayMobile();
            return View(list);

        }

        public ActionResult Movies1()
        {
            List<Movy> x = mov.displayMovie();
            return View(x);

        }

        public ActionResult electronics1()
        {
            List<Electronics__> list = e.displayElectronics();

            return View(list);

        }
    }
}
