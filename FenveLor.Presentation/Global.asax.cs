/*
 * Registers the site's one conventional route at application start, so every controller/action URL
 * resolves.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FenveLor.Presentation
{
    /// <summary>
    /// Starts the site: registers the conventional controller/action/id route.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Omitted segments take these defaults, so "/" runs Home/Index and the id segment may
            // be left off.
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
