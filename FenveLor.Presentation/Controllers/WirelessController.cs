/*
 * Routes the wireless pages: template create, edit and delete actions, GET/POST pairs for billing,
 * switching and cancelling, and an exit action. Billing, switching and cancelling take client and
 * offer numbers but only render their views. Getout always redirects to the business directory.
 */
using System;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class WirelessController : Controller
    {
        //Wireless
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Details(int id)
        {
            return View();
        }

        public ActionResult Create()
        {
            return View();
        }

        /// <summary>
        /// RedirectToAction only builds a result object, so the catch branch runs only if building
        /// it throws. In that case the form view is shown again.
        /// </summary>
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        public ActionResult Edit(int id)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        public ActionResult Delete(int id)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// The clientNumber and offerNumber arguments are bound from the query string or route, but
        /// the view gets neither value.
        /// </summary>
        [HttpGet]
        public ActionResult Bill(string clientNumber, string offerNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Bill(FormCollection collection, string clientNumber, string offerNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Switch()
        {
            return View();
        }

        /// <summary>
        /// The GET Switch and Cancel actions take no parameters, so on POST clientNumber and
        /// offerNumber can only come from posted form fields or route values. Both are still not
        /// passed to the view.
        /// </summary>
        [HttpPost]
        public ActionResult Switch(FormCollection collection, string clientNumber, string offerNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Cancel()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Cancel(FormCollection collection, string clientNumber, string offerNumber)
        {
            return View();
        }

        /// <summary>
        /// This action is GET-only and reads none of its arguments, so every call gives the same
        /// redirect to Directory/AllBusinesses.
        /// </summary>
        [HttpGet]
        public ActionResult Getout(FormCollection collection, string offerNumber, string clientNumber)
        {
            return RedirectToRoute(new { controller = "Directory", action = "AllBusinesses" });
        }
    }
}
