/*
 * Serves the store-administration pages: a workstation plus list and detail pages for customers,
 * products, orders, shippings and payments. Every action renders the view named after it with no
 * model. None of them reads its FormCollection or accountNumber parameter, so whatever a page
 * shows comes from the view itself.
 */
using System;
using System.Web;
using System.Web.Mvc;
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;

namespace FenveLor.Presentation.Controllers
{
    public class TribalAdminController : Controller
    {
        //
        // GET: /TribalAdmin/

        public ActionResult Index()
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreWorkstation
 
        public ActionResult MyStoreWorkstation(FormCollection collection, string accountNumber)
        {
            // Unlike the actions below, this one has no [HttpGet], so MVC lets any HTTP verb reach
            // it, including POST.
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreCustomers
        [HttpGet]
        public ActionResult MyStoreCustomers(FormCollection collection, string accountNumber)
        { 
            // With [HttpGet], a POST to this URL finds no matching action; the same holds for each
            // list and detail action that follows.
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreCustomerDetails
        [HttpGet]
        public ActionResult MyStoreCustomerDetails(FormCollection collection, string accountNumber)
        {
            // Detail actions receive only accountNumber, not a record key, and pass nothing to the
            // view.
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreProducts
        [HttpGet]
        public ActionResult MyStoreProducts(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreProductDetails
        [HttpGet]
        public ActionResult MyStoreProductDetails(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreOrders
        [HttpGet]
        public ActionResult MyStoreOrders(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreOrderDetails
        [HttpGet]
        public ActionResult MyStoreOrderDetails(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreShippings
        [HttpGet]
        public ActionResult MyStoreShippings(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStoreShippingDetails
        [HttpGet]
        public ActionResult MyStoreShippingDetails(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStorePayments
        [HttpGet]
        public ActionResult MyStorePayments(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalAdmin/MyStorePaymentDetails
        [HttpGet]
        public ActionResult MyStorePaymentDetails(FormCollection collection, string accountNumber)
        {
            return View();
        }
    }
}
