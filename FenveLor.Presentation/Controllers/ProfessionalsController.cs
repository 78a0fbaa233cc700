/*
 * Handles searches for professionals by type and location and shows one professional's details.
 * The GET ProfessionalSearch fills the type and location drop-down lists and renders an empty
 * SearchDto. The POST redirects to ProfessionalSearchResult with the choices as the searchType and
 * location route values. ProfessionalDetail looks up a professional by number through
 * ProfessionalManager and renders a copy of that record's contact fields. The by-state, result and
 * not-found actions only render their views, except the POST ProfessionalSearchResult, which
 * redirects to Index.
 */
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class ProfessionalsController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult AllProfessionals()
        {
            return View();
        }

        public ActionResult ProfessionalSearch()
        {
            // This list has the same fourteen cities as the product search plus an "Other" entry.
            // The preselected "Make a selection" placeholder comes last, and its value is posted
            // as-is if left unchanged.
            var location = new List<SelectListItem>();
            location.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            location.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            location.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            location.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            location.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            location.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            location.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            location.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            location.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            location.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            location.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            location.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            location.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            location.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            location.Add(new SelectListItem { Text = "Other", Value = "Other" });
            location.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Location = location;
            // There are seven professional types, with Text equal to Value, followed by the
            // preselected placeholder. The list is stored under SearchType, the SearchDto property
            // that the POST reads.
            var profType = new List<SelectListItem>();
            profType.Add(new SelectListItem { Text = "Realtor", Value = "Realtor" });
            profType.Add(new SelectListItem { Text = "Insurance Agent", Value = "Insurance Agent" });
            profType.Add(new SelectListItem { Text = "Attorney", Value = "Attorney" });
            profType.Add(new SelectListItem { Text = "Carpenter", Value = "Carpenter" });
            profType.Add(new SelectListItem { Text = "Plumber", Value = "Plumber" });
            profType.Add(new SelectListItem { Text = "HVAC Tech", Value = "HVAC Tech" });
            profType.Add(new SelectListItem { Text = "Flooring Contractor", Value = "Flooring Contractor" });
            profType.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.SearchType = profType;

            return View(new SearchDto());
        }

        /// <summary>
        /// The chosen values are copied into ProfessionalDto and sent as the route values
        /// searchType and location. These names differ from the products/location pair used by the
        /// product search. For example, "Plumber" and "Miami,FL" give ProfessionalSearchResult with
        /// searchType=Plumber and location=Miami,FL.
        /// </summary>
        [HttpPost]
        public ActionResult ProfessionalSearch(FormCollection collection, SearchDto search)
        {
            SearchDto profSearch = new SearchDto();
            profSearch.SearchType = search.SearchType;
            profSearch.Location = search.Location;

            ProfessionalDto professionalModel = new ProfessionalDto();
            professionalModel.ProfessionalType = profSearch.SearchType;
            professionalModel.Location = profSearch.Location;

            // If building the redirect throws, the search view renders without a model and without
            // the drop-down lists.
            try
            {
                return RedirectToRoute(new { controller = "Professionals", action = "ProfessionalSearchResult", searchType = professionalModel.ProfessionalType, location = professionalModel.Location });
            }
            catch
            {
                return View();
            }

        }

        public ActionResult ProfessionalSearchResult()
        {
            return View();
        }

        /// <summary>
        /// Any post from the results page returns the browser to Index.
        /// </summary>
        [HttpPost]
        public ActionResult ProfessionalSearchResult(FormCollection collection)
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

        public ActionResult ProfessionalsByState()
        {
            return View();
        }

        /// <summary>
        /// This POST renders the by-state view again with no model, so the posted values are not
        /// shown back.
        /// </summary>
        [HttpPost]
        public ActionResult ProfessionalsByState(FormCollection collection, ProfessionalDto search)
        {
            return View();
        }

        /// <summary>
        /// This pair has the same shape as ProfessionalsByState but renders its own view of the
        /// same name.
        /// </summary>
        public ActionResult ProfessionalsByState1()
        {
            return View();
        }

        [HttpPost]
        public ActionResult ProfessionalsByState1(FormCollection collection, ProfessionalDto search)
        {
            return View();
        }

        /// <summary>
        /// Only profNumber is used for the lookup. A DTO with just ProfessionalNumber set serves as
        /// the key for ProfessionalManager.GetAManualProfessional.
        /// </summary>
        public ActionResult ProfessionalDetail(ProfessionalDto detail, string profNumber)
        {
            ProfessionalDto professionalDetail = new ProfessionalDto();
            professionalDetail.ProfessionalNumber = profNumber;

            try
            {
                // The eight fields are copied into a new DTO so that the view receives only these
                // values from the looked-up record.
                ProfessionalDto professionalModel = ProfessionalManager.GetAManualProfessional(professionalDetail);
                ProfessionalDto profDetail = new ProfessionalDto();
                profDetail.ProfessionalNumber = professionalModel.ProfessionalNumber;
                profDetail.ProfessionalType = professionalModel.ProfessionalType;
                profDetail.ImagePath = professionalModel.ImagePath;
                profDetail.FirstName = professionalModel.FirstName;
                profDetail.LastName = professionalModel.LastName;
                profDetail.Location = professionalModel.Location;
                profDetail.Phone = professionalModel.Phone;
                profDetail.Email = professionalModel.Email;

                return View(profDetail);
            }
            catch (Exception ex)
            {
                // If the lookup throws, or returns null so that reading its fields throws, control
                // ends up here. The message is only held in a local, and the view then renders
                // with no model.
                string exceptionMessage = "";
                exceptionMessage = ex.Message;
            }

            return View();
        }

        /// <summary>
        /// The posted Location and ProfessionalType are copied, but both paths render the detail
        /// view without a model.
        /// </summary>
        [HttpPost]
        public ActionResult ProfessionalDetail(FormCollection collection, ProfessionalDto detail)
        {
            ProfessionalDto professionalModel = new ProfessionalDto();
            professionalModel.Location = detail.Location;
            professionalModel.ProfessionalType = detail.ProfessionalType;

            try
            {
                return View();
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// These texts match the ones in SearchNotFound for products.
        /// </summary>
        public ActionResult ProfessionalNotFound()
        {
            ViewBag.SearchMessage = "your current search did not find any results.";
            ViewBag.SearchMessage2 = "If you are unsuccessful in a search try another search criteria.";
            return View();
        }
    }
}
