/*
 * Runs the product search form. The GET ProductSearch puts two drop-down lists into ViewBag and
 * renders an empty SearchDto. The POST reads the chosen product type and location and redirects to
 * ProductSearchResult with them as route values. ProductSearchResult renders its page, and a post
 * from that page goes back to Index. SearchNotFound supplies the two messages shown when a search
 * finds nothing.
 */
using JaldeBex.DTO;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class ProductsController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult ProductSearch()
        {
            // Each option uses the same string for Text and Value, so the posted value is the
            // visible label, such as "Food & Drink". The "Make a selection" placeholder is added
            // last but is marked Selected, so it is what the form shows first. Its value is an
            // ordinary string, so if the user leaves it unchanged, the POST receives and forwards
            // "Make a selection".
            var productsearch = new List<SelectListItem>();
            productsearch.Add(new SelectListItem { Text = "Cell Phones", Value = "Cell Phones" });
            productsearch.Add(new SelectListItem { Text = "Food & Drink", Value = "Food & Drink" });
            productsearch.Add(new SelectListItem { Text = "Cleaning Products", Value = "Cleaning Products" });
            productsearch.Add(new SelectListItem { Text = "Health Care Products", Value = "Health Care Products" });
            productsearch.Add(new SelectListItem { Text = "Home Decor", Value = "Home Decor" });
            productsearch.Add(new SelectListItem { Text = "Steel", Value = "Steel" });
            productsearch.Add(new SelectListItem { Text = "Automotive Parts", Value = "Automotive Parts" });
            productsearch.Add(new SelectListItem { Text = "Skin & Hair Care", Value = "Skin & Hair Care" });
            productsearch.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            // The ViewBag key has the same name as SearchDto.SearchType, which the POST copies
            // from.
            ViewBag.SearchType = productsearch;

            // Fourteen cities come first and the preselected placeholder comes last. Unlike the
            // professionals search, this list has no "Other" entry.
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
            location.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Location = location;

            // An empty model makes the form open with no prior values filled in.
            return View(new SearchDto());
        }

        /// <summary>
        /// This action binds the post to BitPageDto, not SearchDto. The chosen SearchType ends up
        /// in the Products value and Location is passed through. For example, "Steel" and
        /// "Dallas,Tx" lead to ProductSearchResult with products=Steel and location=Dallas,Tx.
        /// </summary>
        [HttpPost]
        public ActionResult ProductSearch(FormCollection collection, BitPageDto search)
        {
            SearchDto productSearch = new SearchDto();
            productSearch.SearchType = search.SearchType;
            productSearch.Location = search.Location;
            productSearch.BusinessType = search.BusinessType;

            BitPageDto bPageModel = new BitPageDto();
            bPageModel.Location = productSearch.Location;
            bPageModel.Products = productSearch.SearchType;

            // If building the redirect throws, the view is rendered with no model and without the
            // ViewBag lists that the GET fills.
            try
            {
                return RedirectToRoute(new { controller = "Products", action = "ProductSearchResult", location = bPageModel.Location, products = bPageModel.Products });
            }
            catch
            {
                return View();
            }
        }

        public ActionResult ProductSearchResult()
        {
            return View();
        }

        /// <summary>
        /// Every post from the results page sends the browser to Index.
        /// </summary>
        [HttpPost]
        public ActionResult ProductSearchResult(FormCollection collection)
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
        /// This action and ProfessionalNotFound use the same two message keys and texts.
        /// </summary>
        public ActionResult SearchNotFound()
        {
            ViewBag.SearchMessage = "your current search did not find any results.";
            ViewBag.SearchMessage2 = "If you are unsuccessful in a search try another search criteria.";
            return View();
        }
    }
}
