/*
 * Renders one error page per kind of failure, such as a missing profile, page, order, customer,
 * account, shipping record, product or payment, a pending approval, a database fault or an empty
 * search. Every action returns the view that matches its own name, with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    /// <summary>
    /// The actions take no parameters and set no ViewBag values, so the text each page shows is
    /// fixed by its view alone.
    /// </summary>
    public class ErrorsController : Controller
    {
        //
        // GET: /Errors/
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult NoProfileFound()
        {
            return View();
        }

        public ActionResult NoBitPageFound()
        {
            return View();

        }

        public ActionResult NoOrderError()
        {
            return View();
        }

        public ActionResult NoCustomerError()
        {
            return View();
        }

        public ActionResult NoAccountFoundError()
        {
            return View();
        }

        public ActionResult NeedApproval()
        {
            return View();
        }

        public ActionResult GeneralError()
        {
            return View();
        }

        public ActionResult ExistingPage()
        {
            return View();
        }


        public ActionResult DatabaseError()
        {
            return View();
        }

        public ActionResult SearchNotFoundError()
        {
            return View();
        }

        public ActionResult ProductMaxError()
        {
            return View();
        }

        public ActionResult NoTaskPending()
        {
            return View();
        }

        public ActionResult NoShippingError()
        {
            return View();
        }

        public ActionResult NoProductError()
        {
            return View();

        }

        public ActionResult NoPaymentError()
        {
            return View();
        }
    }
}
