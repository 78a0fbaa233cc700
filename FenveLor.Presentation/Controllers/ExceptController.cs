/*
 * Offers index, details, create, edit and delete actions that only render views or redirect. The
 * GET actions show a page or form, and each POST returns to Index without reading the posted
 * FormCollection or using the id.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class ExceptController : Controller
    {
        //
        // GET: /Except/

        public ActionResult Index()
        {
            return View();
        }

        //
        // GET: /Except/Details/5

        public ActionResult Details(int id)
        {
            // Because id is a non-nullable int, a request with no id value, such as
            // /Except/Details, makes MVC throw before this body runs.
            return View();
        }

        //
        // GET: /Except/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Except/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            // The try block holds only the redirect, so the catch that renders the Create view
            // again is reached only if building the redirect result throws.
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Except/Edit/5

        public ActionResult Edit(int id)
        {
            return View();
        }

        //
        // POST: /Except/Edit/5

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

        //
        // GET: /Except/Delete/5

        public ActionResult Delete(int id)
        {
            return View();
        }

        //
        // POST: /Except/Delete/5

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
    }
}
