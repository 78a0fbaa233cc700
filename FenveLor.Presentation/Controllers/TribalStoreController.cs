/*
 * Routes the store pages with index, details, create, edit and delete actions, plus four GET-only
 * pages for the user's store, orders, shippings and payments. No action reads its arguments. Each
 * one renders its view, and the POST actions redirect to Index.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class TribalStoreController : Controller
    {
        //TribalStore
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Details(int id)
        {
            return View();
        }

        public ActionResult Create()
        {
            return View();
        }

        /// <summary>
        /// RedirectToAction only builds a result object, so the catch branch runs only if building
        /// it throws. In that case the form view is shown again.
        /// </summary>
        [HttpPost]
        public ActionResult Create(FormCollection collection)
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

        public ActionResult Edit(int id)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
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

        public ActionResult Delete(int id)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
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
        /// These GET actions take a FormCollection, but a GET request has no posted body, so
        /// collection normally arrives empty. Only accountNumber can come from the query string.
        /// </summary>
        [HttpGet]
        public ActionResult MyStore(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult MyOrders(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult MyShippings(FormCollection collection, string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult MyPayments(FormCollection collection, string accountNumber)
        {
            return View();
        }
    }
}
