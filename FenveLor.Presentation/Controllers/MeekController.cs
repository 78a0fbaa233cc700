/*
 * Serves the Meek pages as plain MVC views with no model or ViewBag data. The GET actions each
 * render their default view. The three POST actions share one pattern: redirect to Index on
 * success, or fall back to their own view.
 */
namespace FenveLor.Presentation.Controllers
{
    using System;
    using System.Web;
    using System.Web.Mvc;


    public class MeekController : Controller
    {
        //
        // GET: /Meek/
        public ActionResult Index()
        {
            return this.View();
        }

        //
        // GET: /Meek/Details/5
        public ActionResult Details(int id)
        {
            return this.View();
        }

        //
        // GET: /Meek/Create
        public ActionResult Create()
        {
            return this.View();
        }

        //
        // POST: /Meek/Create
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            // The try wraps only the redirect, so the catch branch that re-renders the Create view
            // is reached only if building the redirect result throws.
            try
            {
                return this.RedirectToAction("Index");
            }
            catch
            {
                return this.View();
            }
        }

        //
        // GET: /Meek/Edit/5
        public ActionResult Edit(int id)
        {
            return this.View();
        }

        //
        // POST: /Meek/Edit/5
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // As in Create, success sends the browser back to Index by a redirect, so
                // refreshing the resulting page does not resubmit the form.
                return this.RedirectToAction("Index");
            }
            catch
            {
                return this.View();
            }
        }

        //
        // GET: /Meek/Delete/5
        public ActionResult Delete(int id)
        {
            return this.View();
        }

        //
        // POST: /Meek/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                return this.RedirectToAction("Index");
            }
            catch
            {
                return this.View();
            }
        }

        /// <summary>
        /// These three actions take no parameters and each renders the view matching its own name.
        /// </summary>
        public ActionResult AboutMeek()
        {
            return this.View();
        }

        public ActionResult ThirdPartyLogisticsServices()
        {
            return this.View();
        }

        public ActionResult SiteReview()
        {
            return this.View();
        }
    }
}
