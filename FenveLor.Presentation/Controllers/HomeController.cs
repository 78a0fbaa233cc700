/*
 * Serves the site's landing and information pages. Index renders nothing: it redirects to
 * GoToAspx, which redirects again to ~/Default.aspx, so the home route costs the browser two
 * redirects before it reaches the Web Forms page. About and Contact set ViewBag.Message, while the
 * Face actions and ContractingServices only render the view named after the action.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // The landing target lives only in GoToAspx; this action names that route, so changing
            // the destination means editing GoToAspx.
            return RedirectToRoute(new { controller = "Home", action = "GoToAspx" });
        }

        public ActionResult About()
        {
            // The About and Contact views read this text from ViewBag.Message.
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        public ActionResult OnyxDirectoryFace()
        {
            return View();
        }

        public ActionResult OnyxSupportFace()
        {
            return View();
        }

        public ActionResult OnyxBusinessFace()
        {
            return View();
        }

        public ActionResult OnyxMarketingFace()
        {
            return View();
        }

        public ActionResult MembershipFace()
        {
            return View();
        }

        public ActionResult BusinessAccountFace()
        {
            return View();
        }

        public ActionResult BusinessDesignationFace()
        {
            return View();
        }

        public ActionResult BusinessFace()
        {
            return View();
        }

        public ActionResult BitPageFace()
        {
            return View();
        }

        public ActionResult ContractingServices()
        {
            return View();
        }

        public ActionResult SupportFace()
        {
            return View();
        }

        public ActionResult HelpDeskFace()
        {
            return View();
        }

        public ActionResult MaintenanceFace()
        {
            return View();
        }

        public ActionResult TrainingFace()
        {
            return View();
        }

        public ActionResult TechnicalSupportFace()
        {
            return View();
        }

        public ActionResult TechnologyServicesFace()
        {
            return View();
        }

        public ActionResult MarketingFace()
        {
            return View();
        }

        public ActionResult AdvertiseFace()
        {
            return View();
        }

        public ActionResult KnowledgeCraddleFace()
        {
            return View();
        }

        public RedirectResult GoToAspx()
        {
            // Redirect resolves the leading ~ against the application root, so the target stays
            // correct when the site runs under a virtual directory.
            return Redirect("~/Default.aspx");
        }
    }
}
