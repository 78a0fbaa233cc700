/*
 * Routes the reporting pages: an index, a reporting page, and GET/POST pairs for trends and
 * statistics. Every action renders its default view with no model and no ViewBag data.
 */
using System;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class TribalReportingController : Controller
    {
        //TribalReporting
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Reporting()
        {
            return View();
        }

        [HttpGet]
        public ActionResult Trends(Guid? id, string accountNumber)
        {
            return View();
        }

        /// <summary>
        /// The POST overloads bind the form, id and accountNumber but only render the same view
        /// again, with no redirect.
        /// </summary>
        [HttpPost]
        public ActionResult Trends(FormCollection collection, Guid? id, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Statistics(Guid? id, string accountNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Statistics(FormCollection collection, Guid? id, string accountNumber)
        {
            return View();
        }

    }
}
