/*
 * Renders the reporting index, trends and statistics pages, each as its view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class ReportingController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Trends()
        {
            return View();
        }

        public ActionResult Statistics()
        {
            return View();
        }
    }
}
