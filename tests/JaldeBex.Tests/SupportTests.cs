/*
 * Posts the support, pledge and sourcing forms of the running site. It checks the rows they store
 * and the page each redirect reaches, and that an over-long field ends on the database error page
 * rather than the next step. The last test only requests a fixed list of pages and requires each
 * to answer 200.
 */
using System;
using System.Linq;
using System.Net;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>Tech support, pledge and sourcing forms, and the pages of the static sections.</summary>
    public class SupportTests
    {
        [Fact]
        public void MySupportStoresTheTicketMailsTheHelpdeskAndConfirmsTheTicket()
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/MyTechSupport/MySupport").StatusCode);
            // The sink keeps messages from earlier runs, so support mails are counted before
            // posting, and the count must grow afterwards.
            int mailBefore = Site.Mail().Count(m => m.Contains("Subject: Support Request"));
            // The unique first name is the key used to find this ticket's row afterwards.
            string name = Site.Unique();

            var posted = Site.Post("/MyTechSupport/MySupport", "Company", "Contoso Mobile", "SupportType", "Technical Support",
                "FirstName", name, "LastName", "Tester", "Location", "Dallas,Tx", "ContactPhone", "5551234567",
                "ContactEmail", "t@mail.example", "EmailCheck", "t@mail.example", "ContactTime", "Mornings",
                "Problem", "The screen stays dark after boot.");

            // The post must answer 302 Found, not just any redirect.
            Assert.Equal(HttpStatusCode.Found, posted.StatusCode);
            string location = Site.Location(posted);
            Assert.StartsWith("/MyTechSupport/SupportConfirmation?ticketNumber=", location);
            // The ticket number is everything after the first equals sign, unescaped since the
            // site may percent-encode it.
            string ticket = Uri.UnescapeDataString(location.Substring(location.IndexOf('=') + 1));
            // The ID stored as supportId must be exactly the one the redirect carries.
            Assert.Equal(ticket, Site.Value("supportRequest", "firstName", name, "supportId"));
            Assert.Equal("The screen stays dark after boot.", Site.Value("supportRequest", "firstName", name, "problem"));
            // The ticket is trimmed before the page is searched, so padding around the stored ID
            // does not matter.
            Assert.Contains(ticket.Trim(), Site.Body(Site.Get(location)));
            Assert.True(Site.Mail().Count(m => m.Contains("Subject: Support Request")) > mailBefore);

            // A phone number too long to store ends on the database error page.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/MyTechSupport/MySupport", "FirstName", name,
                "ContactPhone", "555-123-4567 ext 1234567890 or 1234567890", "Problem", "Too long")));
        }

        [Fact]
        public void PledgeStoresTodaysPledgeAndLandsOnTheBusinessWorkstation()
        {
            // A fresh account number keeps the count of exactly one pledge row true on a database
            // reused across runs.
            string account = Site.Unique();
            Assert.Equal(HttpStatusCode.OK, Site.Get("/TribalPledge/Pledge?accountNumber=" + account).StatusCode);

            var posted = Site.Post("/TribalPledge/Pledge?accountNumber=" + account, "AccountNumber", account,
                "PledgeAmount", "250", "PledgeTotal", "1250.5", "DatePledgeSet", "12/14/2026");

            Assert.Equal(HttpStatusCode.Found, posted.StatusCode);
            // The redirect carries TestId in the path and the account in the query.
            Assert.Equal("/TribalBusiness/MyBusinessWorkstation/TestId?accountNumber=" + account, Site.Location(posted));
            Assert.Equal(1, Site.Count("tribalPledge", "accountNumber", account));
            // The total and the date come back as the same text that was posted.
            Assert.Equal("1250.5", Site.Value("tribalPledge", "accountNumber", account, "pledgeTotal"));
            Assert.Equal("12/14/2026", Site.Value("tribalPledge", "accountNumber", account, "datePledgeSet"));
            // Four copies of the ticks string, about 72 digits, make an account number too long to
            // store.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/TribalPledge/Pledge?accountNumber=" + account,
                "AccountNumber", account + account + account + account, "PledgeAmount", "250", "DatePledgeSet", "12/14/2026")));
        }

        [Fact]
        public void SourcingStoresTheRequestAndLandsOnDefaultAspx()
        {
            string account = Site.Unique();
            Assert.Equal(HttpStatusCode.OK, Site.Get("/TribalSourcing/Sourcing?accountNumber=" + account).StatusCode);

            var posted = Site.Post("/TribalSourcing/Sourcing?accountNumber=" + account, "AccountNumber", account,
                "MineralType", "Gold", "PurchaserType", "Retailer", "CountryOfOrigin", "Chile");

            Assert.Equal(HttpStatusCode.Found, posted.StatusCode);
            // Sourcing redirects to the site root, whose page must show the Listings heading.
            Assert.Equal("/", Site.Location(posted));
            Assert.Contains("<h1>Listings</h1>", Site.Body(Site.Get("/")));
            Assert.Equal(1, Site.Count("tribalSourcing", "accountNumber", account));
            Assert.Equal("Chile", Site.Value("tribalSourcing", "accountNumber", account, "countryOfOrigin"));
            // A 300-character country of origin cannot be stored and ends on the error page.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/TribalSourcing/Sourcing?accountNumber=" + account,
                "AccountNumber", account, "PurchaserType", "Retailer", "CountryOfOrigin", new string('c', 300))));
        }

        [Fact]
        public void EveryStaticSectionPageOpens()
        {
            // Pages requested with no query string and no prepared data; each must render on a
            // plain GET.
            string[] pages =
            {
                "/Errors/Index", "/Errors/NoProfileFound", "/Errors/NoBitPageFound", "/Errors/NoOrderError",
                "/Errors/NoCustomerError", "/Errors/NoAccountFoundError", "/Errors/NeedApproval", "/Errors/GeneralError",
                "/Errors/ExistingPage", "/Errors/DatabaseError", "/Errors/SearchNotFoundError", "/Errors/ProductMaxError",
                "/Errors/NoTaskPending", "/Errors/NoShippingError", "/Errors/NoProductError", "/Errors/NoPaymentError",
                "/Meek/AboutMeek", "/Meek/ThirdPartyLogisticsServices", "/Meek/SiteReview",
                "/Reporting/Index", "/Reporting/Trends", "/Reporting/Statistics", "/Payment/Index",
                "/TribalReporting/Index", "/TribalReporting/Reporting", "/TribalReporting/Trends", "/TribalReporting/Statistics",
                "/KnowledgeCraddle/Index", "/KnowledgeCraddle/Craddle", "/KnowledgeCraddle/PolicyCraddle", "/KnowledgeCraddle/Help",
                "/KnowledgeCraddle/HowTo", "/KnowledgeCraddle/MoreInfo", "/KnowledgeCraddle/Resource", "/KnowledgeCraddle/Video",
                "/KnowledgeCraddle/Faq", "/KnowledgeCraddle/DocPerformanceMonitoring", "/KnowledgeCraddle/DocProgramMonitoring",
                "/KnowledgeCraddle/DocGreenfieldDevelopment", "/KnowledgeCraddle/DocProgramAdherance", "/KnowledgeCraddle/DocQualityControl",
                "/KnowledgeCraddle/DocCreateCRM", "/KnowledgeCraddle/VidAboutTribalBusiness",
                "/TribalStore/MyStore", "/TribalStore/MyOrders", "/TribalStore/MyShippings", "/TribalStore/MyPayments",
                "/TribalAdmin/Index", "/TribalAdmin/MyStoreWorkstation", "/TribalAdmin/MyStoreCustomers",
                "/TribalAdmin/MyStoreCustomerDetails", "/TribalAdmin/MyStoreProducts", "/TribalAdmin/MyStoreProductDetails",
                "/TribalAdmin/MyStoreOrders", "/TribalAdmin/MyStoreOrderDetails", "/TribalAdmin/MyStoreShippings",
                "/TribalAdmin/MyStoreShippingDetails", "/TribalAdmin/MyStorePayments", "/TribalAdmin/MyStorePaymentDetails",
                "/TribalBusiness/BusinessProfile", "/Except/Index"
            };
            // The page path is the failure message, so a failing run names the page; the loop
            // stops at the first page that fails.
            foreach (string page in pages)
                Assert.True(Site.Get(page).StatusCode == HttpStatusCode.OK, page);
        }
    }
}
