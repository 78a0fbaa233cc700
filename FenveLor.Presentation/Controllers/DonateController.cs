/*
 * Takes a donation form and stores it. The GET Donate action only renders the form. The POST
 * action copies the three category fields and their amounts into a new DonateDto, together with
 * accountNumber, then saves it through DonateManager before leaving for the home page.
 */
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class DonateController : Controller
    {
        //
        // GET: /Donate/
        public ActionResult Index()
        {
            return View();
        }


        [HttpGet]
        public ActionResult Donate(Guid? id, string accountNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Donate(FormCollection collection, DonateDto donation, Guid? id, string accountNumber)
        {
            // accountNumber comes from a form field, route value or query value of that name, not
            // from the posted DonateDto; the id argument is bound but not read.
            var donateDto = new DonateDto()
            {
                DonateID = "TestId",
                AccountNumber = accountNumber,
                Administration = donation.Administration,
                ProceedsAmount1 = donation.ProceedsAmount1,
                Marketing = donation.Marketing,
                ProceedsAmount2 = donation.ProceedsAmount2,
                InformationTechnology = donation.InformationTechnology,
                ProceedsAmount3 = donation.ProceedsAmount3,

            };

            // The DTO built above is stored through DonateManager. Every post lands on Home/Index,
            // which redirects again to Default.aspx.
            DonateManager.AddDonate(donateDto);
            return RedirectToRoute(new { controller = "Home", action = "Index" });
        }
    }
}
