/*
 * Serves the business directory pages. Most actions only render a view. BusinessSearch fills two
 * drop-down lists, then turns the posted choice into a redirect that carries location and business
 * type to BusinessSearchResult as route values. DirectoryPage looks up one business by client
 * number through DirectoryPageManager and shows a copy of its contact fields. The GoTo actions
 * send the browser to the Restaurants, Wireless or MyTechSupport controllers, and no state
 * survives between requests beyond what those redirects carry.
 */
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class DirectoryController : Controller
    {
        //
        // GET: /Directory/
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult AllBusinesses()
        {
            return View();
        }
        public ActionResult Page1()
        {
            return View();
        }

        public ActionResult BusinessSearch()
        {
            // Text and Value are the same string, so the posted value is exactly the label the
            // user saw, for example "Miami,FL".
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
            // The placeholder is added last but marked Selected, so the list opens on it. Its
            // Value is also "Make a selection", so an untouched list posts that string rather than
            // an empty value.
            location.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            // The view reads this list through the key Location, so renaming it here means
            // changing the view as well.
            ViewBag.Location = location;


            var business = new List<SelectListItem>();

            business.Add(new SelectListItem { Text = "Automotive", Value = "Automotive" });
            business.Add(new SelectListItem { Text = "Transportation", Value = "Transportation" });
            business.Add(new SelectListItem { Text = "Hospitality", Value = "Hospitality" });
            business.Add(new SelectListItem { Text = "Grocer", Value = "Grocer" });
            business.Add(new SelectListItem { Text = "Construction", Value = "Construction" });
            business.Add(new SelectListItem { Text = "Cleaning Products", Value = "Cleaning Products" });
            business.Add(new SelectListItem { Text = "Distillery", Value = "Distillery" });
            business.Add(new SelectListItem { Text = "Telecommunications", Value = "Telecommunications" });
            business.Add(new SelectListItem { Text = "Banking", Value = "Banking" });
            // Same placeholder rule as the location list: posted unchanged, BusinessType arrives
            // as "Make a selection".
            business.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            ViewBag.BusinessType = business;

            var searchs = new SearchDto();
            return View(searchs);
        }
        [HttpPost]
        public ActionResult BusinessSearch(FormCollection collection, BitPageDto search)
        {
            var searchs = new SearchDto
            {
                SearchType = search.SearchType,
                Location = search.Location,
                BusinessType = search.BusinessType,
            };

            var directorySearch = new BitPageDto()
            {
                Location = searchs.Location,
                BusinessType = searchs.BusinessType,
            };

            try
            {
                // Route values with no matching URL segment are added as query string, so Location
                // "Dallas,Tx" and BusinessType "Banking" give something like
                // Directory/BusinessSearchResult?location=Dallas%2CTx&businessType=Banking.
                return RedirectToRoute(new
                {
                    controller = "Directory",
                    action = "BusinessSearchResult",
                    location = directorySearch.Location,
                    businessType = directorySearch.BusinessType,
                });


            }
            catch
            {
                // This path renders the form view with no model and does not set ViewBag.Location
                // or ViewBag.BusinessType, which only the GET action fills.
                return View();
            }
        }
        /// <summary>
        /// Takes no parameters, so the location and businessType carried by the redirect are not
        /// bound here and stay only in the request's query string.
        /// </summary>
        public ActionResult BusinessSearchResult()
        {
            return View();
        }

        [HttpPost]
        public ActionResult BusinessSearchResult(FormCollection collection)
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
        /// Only AssetNumber, taken from clientNumber, is set on the lookup DTO; the bound detail
        /// argument is not read.
        /// </summary>
        public ActionResult DirectoryPage(DirectoryPageDto detail, string clientNumber)
        {
            var homepageDetail = new DirectoryPageDto()
            {
                AssetNumber = clientNumber,

            };

            // The result is read field by field below, so a null return would throw
            // NullReferenceException at the first field access and no view would render.
            var detailAccount = DirectoryPageManager.GetAManualBusiness(homepageDetail);

            // Six fields are copied into the view model; BusinessType and any other members of the
            // returned DTO stay unset, so the view cannot show them.
            var details = new DirectoryPageDto
            {
                AssetNumber = detailAccount.AssetNumber,
                BusinessName = detailAccount.BusinessName,
                BusinessPhone = detailAccount.BusinessPhone,
                Address = detailAccount.Address,
                Location = detailAccount.Location,
                WebAddress = detailAccount.WebAddress,

            };

            return View(details);

        }
        [HttpPost]
        public ActionResult DirectoryPage(FormCollection collection, DirectoryPageDto detail)
        {

            var homepageDetail = new DirectoryPageDto()
            {
                Location = detail.Location,
                BusinessType = detail.BusinessType,

            };

            try
            {
                // View() is called with no model, so the posted Location and BusinessType are not
                // handed to the view through a model.
                return View();
            }
            catch
            {
                return View();
            }
        }

        /// <summary>
        /// These HttpGet actions only render their view; accountNumber is bound from the request
        /// but not read.
        /// </summary>
        [HttpGet]
        public ActionResult OrderActivity(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult ShippingActivity(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult PaymentActivity(FormCollection collection, string accountNumber)
        {
            return View();
        }


        [HttpGet]
        public ActionResult ProductDetail(FormCollection collection, string accountNumber)
        {
            return View();
        }
        [HttpGet]
        public ActionResult ClientProduct(FormCollection collection, string accountNumber)
        {
            return View();
        }












        /// <summary>
        /// Renders the Product view only; the bound OfferingDto, offerNumber and clientNumber are
        /// not passed to it.
        /// </summary>
        [HttpGet]
        public ActionResult Product(FormCollection collection, OfferingDto offer, string offerNumber, string clientNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Service(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult GoToSupport(FormCollection collection, SupportDto sup, string offerNumber, string clientNumber)
        {
            // Unlike the other GoTo actions, this redirect carries neither offerNumber nor
            // clientNumber, so MyTechSupport/MySupport gets no context from here.
            return RedirectToRoute(new
            {

                controller = "MyTechSupport",
                action = "MySupport",
            });
        }

        [HttpGet]
        public ActionResult GoToMenus(FormCollection collection, string offerNumber, string clientNumber)
        {
            // Menus, Delivery and Catering each receive offerNumber and clientNumber under these
            // exact names, so a target action needs parameters with the same names to bind them.
            return RedirectToRoute(new
            {

                controller = "Restaurants",
                action = "Menus",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });
        }

        [HttpGet]
        public ActionResult GoToDeliveries(FormCollection collection, string offerNumber, string clientNumber)
        {
            return RedirectToRoute(new
            {

                controller = "Restaurants",
                action = "Delivery",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });
        }

        [HttpGet]
        public ActionResult GoToCatering(FormCollection collection, string offerNumber, string clientNumber)
        {
            return RedirectToRoute(new
            {

                controller = "Restaurants",
                action = "Catering",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });
        }

        [HttpGet]
        public ActionResult GoToBill(FormCollection collection, string offerNumber, string clientNumber)
        {
            // The Wireless redirects for Bill, Switch and Cancel pass the same two values in the
            // same way.
            return RedirectToRoute(new
            {

                controller = "Wireless",
                action = "Bill",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });

        }

        [HttpGet]
        public ActionResult GoToSwitch(FormCollection collection, string offerNumber, string clientNumber)
        {
            return RedirectToRoute(new
            {

                controller = "Wireless",
                action = "Switch",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });

        }
        [HttpGet]
        public ActionResult GoToCancel(FormCollection collection, string offerNumber, string clientNumber)
        {
            return RedirectToRoute(new
            {

                controller = "Wireless",
                action = "Cancel",
                offerNumber = offerNumber,
                clientNumber = clientNumber,
            });

        }

        public ActionResult SearchNotFound()
        {
            // The SearchNotFound view has to read these two texts by the keys SearchMessage and
            // SearchMessage2.
            ViewBag.SearchMessage = "your current search did not find any results.";
            ViewBag.SearchMessage2 = "If you are unsuccessful in a search try another search criteria.";
            return View();
        }
    }
}
