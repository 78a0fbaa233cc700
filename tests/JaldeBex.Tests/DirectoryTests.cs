/*
 * Drives the running site over HTTP through the Site helper. It checks the directory list pages,
 * the search forms, and the client pages with their redirects. Form fields are passed as
 * alternating name and value strings. Search wraps the post-redirect-get round trip that each
 * search form takes, and Links counts how often a link prefix appears in a page.
 */
using System.Net;
using System.Text.RegularExpressions;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The directory and its searches: Directory, States, Products, Professionals and Restaurants.</summary>
    public class DirectoryTests
    {
        /// <summary>Posts a search form, follows its redirect to the result page and gives back that page.</summary>
        static string Search(string form, string resultPath, params string[] fields)
        {
            // The form page must load before it is posted, so a broken GET fails here rather than
            // as a confusing redirect.
            Assert.Equal(HttpStatusCode.OK, Site.Get(form).StatusCode);
            string location = Site.Location(Site.Post(form, fields));
            // The redirect must target the result action with a query string, which is where the
            // search values travel.
            Assert.StartsWith(resultPath + "?", location);
            var result = Site.Get(location);
            Assert.Equal(HttpStatusCode.OK, result.StatusCode);
            return Site.Body(result);
        }

        static int Links(string body, string target)
        {
            // Regex.Escape makes the target match literally. Unescaped, the ? in
            // "/States/BusinessDetail?clientNumber=" would make the letter before it optional.
            return Regex.Matches(body, Regex.Escape(target)).Count;
        }

        [Fact]
        public void AllBusinessesAndPage1ListTheTwentyAndADetailPageShowsItsBusiness()
        {
            string first = Site.Body(Site.Get("/Directory/AllBusinesses")), second = Site.Body(Site.Get("/Directory/Page1"));
            // Ten detail links on each page make twenty businesses across the two pages.
            Assert.Equal(10, Links(first, "/States/BusinessDetail?clientNumber="));
            Assert.Equal(10, Links(second, "/States/BusinessDetail?clientNumber="));
            Assert.Contains("Skyline Mobile", first);
            // The exact href text pins client 20 to its listing on the second page.
            Assert.Contains("/States/BusinessDetail?clientNumber=20\">Brightmark Agency", second);

            // Client 3's detail page must show its name, phone and street address.
            string detail = Site.Body(Site.Get("/States/BusinessDetail?clientNumber=3"));
            Assert.Contains("Keystone Savings Trust", detail);
            Assert.Contains("877-555-0103", detail);
            Assert.Contains("200 Market Blvd", detail);
        }

        [Fact]
        public void BusinessSearchFindsSkylineMobileAndSaysWhenNothingIsFound()
        {
            string found = Search("/Directory/BusinessSearch", "/Directory/BusinessSearchResult", "Location", "Fort Lauderdale,FL", "BusinessType", "Telecommunications");
            Assert.Contains("Skyline Mobile", found);
            // A search with no match still redirects to the result page, which then shows the
            // not-found text and a link to SearchNotFound.
            string missed = Search("/Directory/BusinessSearch", "/Directory/BusinessSearchResult", "Location", "Miami,FL", "BusinessType", "Banking");
            Assert.Contains("Nothing was found", missed);
            Assert.Contains("/Directory/SearchNotFound", missed);
        }

        [Fact]
        public void ProductSearchFindsTheHomeDecorBusinessesOfChicagoAndSaysWhenNothingIsFound()
        {
            string found = Search("/Products/ProductSearch", "/Products/ProductSearchResult", "SearchType", "Home Decor", "Location", "Chicago,IL");
            Assert.Contains("Crescent Loft", found);
            Assert.Contains("Second Story Design", found);
            // A third business must stay out of the Chicago Home Decor results, which shows that
            // the search filters rather than listing everything.
            Assert.DoesNotContain("Velvet Glow", found);
            string missed = Search("/Products/ProductSearch", "/Products/ProductSearchResult", "SearchType", "Steel", "Location", "Miami,FL");
            Assert.Contains("Nothing was found", missed);
        }

        [Fact]
        public void ProfessionalSearchFindsDanaHillAndTheListAndDetailShowTheProfessionals()
        {
            string found = Search("/Professionals/ProfessionalSearch", "/Professionals/ProfessionalSearchResult", "SearchType", "Realtor", "Location", "Chicago,IL");
            Assert.Contains("Dana Hill", found);
            Assert.Contains("Kim Vale", Search("/Professionals/ProfessionalSearch", "/Professionals/ProfessionalSearchResult", "SearchType", "HVAC Tech", "Location", "Los Angeles,CA"));
            Assert.Contains("Max Ford", Search("/Professionals/ProfessionalSearch", "/Professionals/ProfessionalSearchResult", "SearchType", "Flooring Contractor", "Location", "Dallas,Tx"));
            // With the same type in another city, Realtor in Houston finds nobody, and the page
            // links to ProfessionalNotFound.
            string missed = Search("/Professionals/ProfessionalSearch", "/Professionals/ProfessionalSearchResult", "SearchType", "Realtor", "Location", "Houston,TX");
            Assert.Contains("/Professionals/ProfessionalNotFound", missed);

            // The full list holds six detail links.
            Assert.Equal(6, Links(Site.Body(Site.Get("/Professionals/AllProfessionals")), "/Professionals/ProfessionalDetail?profNumber="));
            Assert.Contains("Pat Lane", Site.Body(Site.Get("/Professionals/ProfessionalDetail?profNumber=5")));

            // The list, the detail and the search by type name each professional's type alike.
            foreach (ProfessionalDto p in ProfessionalManager.GetManualProfessionals())
            {
                // GetAManualProfessional is handed the listed item itself and must give back the
                // same type.
                Assert.Equal(p.ProfessionalType, ProfessionalManager.GetAManualProfessional(p).ProfessionalType);
                // The type search must include this professional, matched by number rather than by
                // reference.
                Assert.Contains(ProfessionalManager.GetProfessionalByType(p), q => q.ProfessionalNumber == p.ProfessionalNumber);
            }
        }

        [Fact]
        public void ClientPagesShowTheOfferingsAndTheServicesLandOnTheirPages()
        {
            string page = Site.Body(Site.Get("/Directory/DirectoryPage?clientNumber=1"));
            Assert.Contains("Coastal Cellular", page);
            // Hrefs appear HTML-encoded, so & reads as &amp; in the page while the requested URLs
            // use a plain &.
            Assert.Contains("/Directory/Product?offerNumber=1&amp;clientNumber=1", page);
            Assert.Contains("/Directory/Service?offerNumber=2&amp;clientNumber=1", page);
            Assert.Contains("/Directory/GoToSupport?offerNumber=3&amp;clientNumber=1", page);
            Assert.Contains("Generation", Site.Body(Site.Get("/Directory/Product?offerNumber=1&clientNumber=1")));
            // Service 2 of client 1 links GoToBill with offerNumber=1, not 2, and GoToBill
            // redirects to Wireless/Bill with both values unchanged.
            Assert.Contains("/Directory/GoToBill?offerNumber=1&amp;clientNumber=1", Site.Body(Site.Get("/Directory/Service?offerNumber=2&clientNumber=1")));
            Assert.Equal("/Wireless/Bill?offerNumber=1&clientNumber=1", Site.Location(Site.Get("/Directory/GoToBill?offerNumber=1&clientNumber=1")));

            // Client 2's service 5 links catering as offer 3.
            Assert.Contains("/Directory/GoToCatering?offerNumber=3&amp;clientNumber=2", Site.Body(Site.Get("/Directory/Service?offerNumber=5&clientNumber=2")));
            string location = Site.Location(Site.Get("/Directory/GoToMenus?offerNumber=1&clientNumber=2"));
            Assert.Equal("/Restaurants/Menus?offerNumber=1&clientNumber=2", location);
            // Menus answers 200 for these values because it renders its view whatever offerNumber
            // and clientNumber are.
            Assert.Equal(HttpStatusCode.OK, Site.Get(location).StatusCode);
        }

        [Fact]
        public void StatesListTheBusinesses()
        {
            // States shows a business from the first directory page, and States1 shows one from
            // the second.
            Assert.Contains("Skyline Mobile", Site.Body(Site.Get("/States/States")));
            Assert.Contains("Brightmark Agency", Site.Body(Site.Get("/States/States1")));
        }
    }
}
