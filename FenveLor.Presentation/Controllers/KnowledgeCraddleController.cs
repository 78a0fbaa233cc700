/*
 * Serves the static help area: the general pages from Index through Faq, then the Doc pages and
 * one video page. Each action renders the view named after it, with no model or ViewBag data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class KnowledgeCraddleController : Controller
    {
        //
        // GET: /KnowledgeCraddle/
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Craddle()
        {
            return View();
        }
        public ActionResult PolicyCraddle()
        {
            return View();
        }
        public ActionResult Help()
        {
            return View();
        }
        public ActionResult HowTo()
        {
            return View();
        }

        public ActionResult MoreInfo()
        {
            return View();
        }
        public ActionResult Resource()
        {
            return View();
        }
        public ActionResult Video()
        {
            return View();
        }
        public ActionResult Faq()
        {
            return View();
        }


       

        //Docs
       

        public ActionResult DocPerformanceMonitoring()
        {
            // The Doc and Vid actions follow the same pattern, so adding a document means adding
            // an action here and a view with the same name.
            return View();
        }

        public ActionResult DocProgramMonitoring()
        {
            return View();
        }

        public ActionResult DocGreenfieldDevelopment()
        {
            return View();
        }

        public ActionResult DocProgramAdherance()
        {
            return View();
        }

        public ActionResult DocQualityControl()
        {
            return View();
        }

        public ActionResult DocCreateCRM()
        {
            return View();
        }

        //Videos
        public ActionResult VidAboutTribalBusiness()
        {
            return View();
        }
    }
}
