using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    /// <summary>
    /// The page that the Marketing and Purchase forms land on after a post.
    /// </summary>
    public class OpenController : Controller
    {
        public ActionResult Open()
        {
            return View();
        }
    }
}
