/*
 * Handles the admin area: it checks user names, creates admins, and lists, edits and deletes
 * mobiles, movies and electronics. Listing, lookup and deletion go through the injected model
 * services. The save actions open their own context, load the tracked row and copy the posted
 * fields onto it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using webProjectMVC.Models;

namespace webProjectMVC.Controllers
{
    public class AdminController : Controller
    {
        private IAdminInterface o;
        private IElectronicsInterface e;
        private IMobileInterface m;
        private IMovieInterface mov;

        /// <summary>
        /// Ninject fills these parameters from the bindings in NinjectWebCommon.
        /// </summary>
        public AdminController(IAdminInterface i, IElectronicsInterface elec, IMobileInterface mob, IMovieInterface movie)
        {
            this.o = i;
            this.e = elec;
            this.mov = movie;
            this.m = mob;
        }

        public ActionResult AdminPage()
        {
            return View();
        }

        /// <summary>
        /// Returns JSON true if any stored admin's UserName exactly equals the "uname" request
        /// value. The comparison is ordinal and case-sensitive, so "bob" matches "bob" but not
        /// "Bob". A missing value gives null, which no name equals, so the result is false. GET is
        /// allowed so the action can be called from a browser request.
        /// </summary>
        public JsonResult Check()
        {
            using (Database1Entities2 a = new Database1Entities2())
            {
                string s = Request["uname"];
                bool f = false;
                List<Admin> admin = a.Admins.ToList();
                foreach (var j in admin)
                {
                    if (j.UserName.Equals(s))
                    {
                        f = true;
                        break;
                    }
                }
                return Json(f, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Adds the posted admin as a new row through the admin service and then goes to the
        /// category page.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Save(Admin ad)
        {
            o.save(ad);
            return RedirectToAction("category","Admin");
        }

        public ActionResult category()
        {
            return View();
        }

        /// <summary>
        /// The list views receive every row of their table from the injected services.
        /// </summary>
        public ActionResult UpdateMobile()
        {
            return View(m.displayMobile());
        }

        public ActionResult UpdateMovie()
        {
            return View(mov.displayMovie());
        }

        public ActionResult UpdateElectronics()
        {
            return View(e.displayElectronics());
        }

        /// <summary>
        /// Find yields null when no row has this id, so the view can receive a null model.
        /// </summary>
        public ActionResult ShowUpdateMobile(int id)
        {  
            return View(m.Get(id));
        }

        /// <summary>
        /// Inside this method, m is the posted Mobile and not the injected service. The method
        /// copies Name, Price, Color and Model onto the loaded entity, so only those columns change
        /// and Image keeps its stored value. It returns 404 when the Id matches no row.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveMobile(Mobile m)
        {
            using(Database1Entities2 context = new Database1Entities2())
            {
                Mobile _mobile = context.Mobiles.Find(m.Id);
                if (_mobile == null) return HttpNotFound();
                _mobile.Name = m.Name;
                _mobile.Price = m.Price;
                _mobile.Color = m.Color;
                _mobile.Model = m.Model;
                context.SaveChanges();
            }
            return RedirectToAction("UpdateMobile");
        }

        public ActionResult ShowUpdateMovie(int id)
        {
            return View(mov.Get(id));
        }

        /// <summary>
        /// The method copies Name, Price and the three Film_ fields onto the loaded entity, leaving
        /// Image unchanged.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveMovie(Movy m)
        {
            using(Database1Entities2 context = new Database1Entities2())
            {
                Movy _mov = context.Movies.Find(m.Id);
                if (_mov == null) return HttpNotFound();
                _mov.Name = m.Name;
                _mov.Price = m.Price;
                _mov.Film_Length = m.Film_Length;
                _mov.Film_Size = m.Film_Size;
                _mov.Film_Type = m.Film_Type;
                context.SaveChanges();
            }
            return RedirectToAction("UpdateMovie");
        }

        public ActionResult ShowUpdateElectronics(int id)
        {
            return View(e.Get(id));
        }

        /// <summary>
        /// Only Name and Price are copied, so Image keeps its stored value.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveElectronics(Electronics__ m)
        {
            using (Database1Entities2 context = new Database1Entities2())
            {
                Electronics__ _electronics = context.Electronics__.Find(m.Id);
                if (_electronics == null) return HttpNotFound();
                _electronics.Name = m.Name;
                _electronics.Price = m.Price;
                context.SaveChanges();
            }
            return RedirectToAction("UpdateElectronics");
        }

        /// <summary>
        /// The delete actions pass the id to the service, which skips the removal when no row
        /// matches. Each action then returns to its list.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult DeleteMobile(int id)
        {
            m.delete(id);
            return RedirectToAction("UpdateMobile");
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult DeleteMovie(int id)
        {
            mov.delete(id);
            return RedirectToAction("UpdateMovie");
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult DeleteElectronics(int id)
        {
            e.delete(id);
            return RedirectToAction("UpdateElectronics");
        }

    }
}
