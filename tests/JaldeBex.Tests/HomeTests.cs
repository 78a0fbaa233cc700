/*
 * Follows the two redirects from Home/Index by hand and checks that the landing page loads.
 */
using System.Net;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The start of the site: the root lands on Default.aspx.</summary>
    public class HomeTests
    {
        [Fact]
        public void HomeIndexGoesThroughGoToAspxToDefaultAspx()
        {
            // EndsWith accepts the Location whether it is absolute or relative.
            Assert.EndsWith("/Home/GoToAspx", Site.Location(Site.Get("/Home/Index")));
            Assert.EndsWith("/Default.aspx", Site.Location(Site.Get("/Home/GoToAspx")));
            var landing = Site.Get("/Default.aspx");
            Assert.Equal(HttpStatusCode.OK, landing.StatusCode);
            Assert.Contains("Directory search", Site.Body(landing));
        }
    }
}
