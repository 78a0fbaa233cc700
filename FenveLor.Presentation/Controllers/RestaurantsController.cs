using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    /// <summary>
    /// The restaurant services that Directory GoToMenus, GoToDeliveries and GoToCatering redirect
    /// to, with offerNumber and clientNumber as route values.
    /// </summary>
    public class RestaurantsController : Controller
    {
        [HttpGet]
        public ActionResult Menus(string offerNumber, string clientNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Delivery(string offerNumber, string clientNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult Catering(string offerNumber, string clientNumber)
        {
            return View();
        }
    }
}
