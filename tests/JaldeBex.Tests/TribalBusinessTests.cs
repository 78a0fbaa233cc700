/*
 * Checks the business-page workflow and the workstation forms against the running site and
 * database. The main test seeds an account's login, company entry, company info and photo through
 * the domain managers. It walks the three bit-page steps, trying each one refused, then failing,
 * then stored, and then builds the page, which must copy the seeded company data. Other tests post
 * single forms and read their rows back, and the last stores rows for two accounts so that each
 * by-account lookup must tell them apart.
 */
using System;
using System.Net;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The business page and workstation forms: TribalBusiness, TribalAdmin, TribalStore, TribalCard.</summary>
    public class TribalBusinessTests
    {
        [Fact]
        public void BusinessPageWorkflowStoresEachStepAndThePageFromTheSignUp()
        {
            string account = Site.Unique();
            LogInManager.AddLogIn(new LogInDto { LogInID = "TestId", AccountNumber = account, UserName = "biz" + account, PassWord = "secret1", Email = "biz@mail.example", AccountStatus = AccountStatus.New });
            CompanyEntryManager.AddBusiness(new CompanyEntryDto { CompanyEntryID = "TestId", AccountNumber = account, CompanyName = "Page Co " + account, Address = "1 Main", Location = "Austin,TX", Zip = "78704", BusinessPhone = "5125550100" });
            CompanyInfoManager.AddCompanyInfo(new CompanyInfoDto { CompanyInfoID = "TestId", AccountNumber = account, BusinessType = "Grocer", BusinessHours = "9am-5pm", BusinessDays = "Mon-Fri", BusinessEmail = "page@co.example" });
            // The photo row carries the PNG bytes and their length, which CreateBitPage must later
            // copy into the page.
            PhotoManager.AddPhotoSubmission(new PhotoDto { PhotoID = "TestId", AccountNumber = account, FullImagePath = "/ProductImages/" + account + ".png", ImageData = Site.Png, ImageSize = Site.Png.Length, PhotoDate = DateTime.Now });

            // The query uses AccountNumber with a capital A, and the redirects must echo it back
            // the same way.
            string q = "?AccountNumber=" + account;
            // Each row holds the action name, the table it writes, then alternating field names
            // and values; only WebEntry posts AccountNumber as a field, so the other steps take it
            // from the query.
            var steps = new[]
            {
                new[] { "WebEntry", "webEntry", "AccountNumber", account, "WebsiteName", "PageSite", "WebsiteAddress", "http://page.example" },
                new[] { "BitPageSeo", "bitPageSeo", "AboutUs", "About our page company", "TagLine", "Tag", "PageDescription", "Desc", "Keyword1", "k1", "Keyword2", "k2", "Keyword3", "k3" },
                new[] { "BitPageSet", "bitPageSet", "BusinessType", "Grocer", "BitPageUrl", "page", "State", "Texas", "Placement", "Top" },
            };
            // next[i] is where step i redirects once stored, and longField[i] is the field of step
            // i overfilled to force a store failure.
            string[] next = { "BitPageSeo", "BitPageSet", "CreateBitPage" };
            string[] longField = { "WebsiteName", "TagLine", "BusinessType" };
            for (int i = 0; i < steps.Length; i++)
            {
                string url = "/TribalBusiness/" + steps[i][0] + q;
                // The field list is the row without its first two entries, action and table.
                string[] fields = new string[steps[i].Length - 2];
                Array.Copy(steps[i], 2, fields, 0, fields.Length);

                // With Consent false alone, the page re-renders with a prompt and no row may exist
                // yet.
                var refused = Site.Post(url, Concat(fields, "Consent", "false"));
                Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
                Assert.Contains("Please Consent", Site.Body(refused));
                Assert.Equal(0, Site.Count(steps[i][1], "accountNumber", account));

                // A value too long to store ends on the database error page, not the next step.
                string[] tooLong = (string[])fields.Clone();
                // IndexOf finds the field name, and the slot after it holds its value, replaced
                // here by 600 nines.
                tooLong[Array.IndexOf(tooLong, longField[i]) + 1] = new string('9', 600);
                // Consent is posted as true then false, the pair a ticked checkbox sends with its
                // hidden field in ASP.NET MVC forms.
                var failed = Site.Post(url, Concat(tooLong, "Consent", "true", "Consent", "false"));
                Assert.Equal("/Errors/DatabaseError", Site.Location(failed));
                // The failed store must leave no row, or the later count of one would not hold.
                Assert.Equal(0, Site.Count(steps[i][1], "accountNumber", account));

                var stored = Site.Post(url, Concat(fields, "Consent", "true", "Consent", "false"));
                Assert.Equal("/TribalBusiness/" + next[i] + q, Site.Location(stored));
                Assert.Equal(1, Site.Count(steps[i][1], "accountNumber", account));
            }

            // The final step posts only the account number; the page is built from the rows stored
            // above and the seeded data.
            var created = Site.Post("/TribalBusiness/CreateBitPage" + q, "accountNumber", account);
            Assert.Equal("/TribalBusiness/MyBusinessWorkstation" + q, Site.Location(created));
            Assert.Equal(HttpStatusCode.OK, Site.Get(Site.Location(created)).StatusCode);
            Assert.Equal("Page Co " + account, Site.Value("bitPage", "accountNumber", account, "businessName"));
            Assert.Equal("9am-5pm", Site.Value("bitPage", "accountNumber", account, "businessHours"));
            Assert.Equal("Mon-Fri", Site.Value("bitPage", "accountNumber", account, "businessDays"));
            Assert.Equal("page@co.example", Site.Value("bitPage", "accountNumber", account, "businessEmail"));
            Assert.Equal("/ProductImages/" + account + ".png", Site.Value("bitPage", "accountNumber", account, "businessImage"));
            // Value splices its column argument into the SELECT, so an SQL expression works here;
            // the stored image must be exactly as many bytes as the PNG.
            Assert.Equal(Site.Png.Length.ToString(), Site.Value("bitPage", "accountNumber", account, "LENGTH(imageData)"));

            // An account that went on without the directory photo still gets its page.
            string noPhoto = Site.Unique();
            // This account has a company entry and info but no login, photo or bit-page steps.
            CompanyEntryManager.AddBusiness(new CompanyEntryDto { CompanyEntryID = "TestId", AccountNumber = noPhoto, CompanyName = "No Photo " + noPhoto });
            CompanyInfoManager.AddCompanyInfo(new CompanyInfoDto { CompanyInfoID = "TestId", AccountNumber = noPhoto, BusinessHours = "9-5" });
            Assert.Equal("/TribalBusiness/MyBusinessWorkstation?AccountNumber=" + noPhoto,
                Site.Location(Site.Post("/TribalBusiness/CreateBitPage?AccountNumber=" + noPhoto, "accountNumber", noPhoto)));
            Assert.Equal("No Photo " + noPhoto, Site.Value("bitPage", "accountNumber", noPhoto, "businessName"));
        }

        [Fact]
        public void BusinessAccountIsStoredAndLandsOnTheDesignationPage()
        {
            string account = Site.Unique();
            var response = Site.Post("/TribalBusiness/BusinessAccount?accountNumber=" + account, "AccountNumber", account, "SelectedInstitution", "SeaWay",
                "AccountType", "Savings", "OwnershipType", "Wholly Owned", "DesignationType", "Housing", "FundAmount", "55");
            // StartsWith is used because a query string follows the designation page's path.
            Assert.StartsWith("/Home/BusinessDesignationFace?", Site.Location(response));
            Assert.Equal(HttpStatusCode.OK, Site.Get(Site.Location(response)).StatusCode);
            Assert.Equal("SeaWay", Site.Value("tribalBusinessAccount", "accountNumber", account, "selectedInstitution"));
            Assert.Equal("55", Site.Value("tribalBusinessAccount", "accountNumber", account, "fundAmount"));
        }

        [Fact]
        public void CardHolderAndCardInfoAreStoredAndLandOnDefaultAspx()
        {
            string account = Site.Unique();
            var holder = Site.Post("/TribalCard/TribalCard?accountNumber=" + account, "FirstName", "Card", "LastName", "Holder", "Address", "1 Main",
                "Location", "West", "Zip", "78704", "Phone", "5125550100", "Email", "card@mail.example", "EmailCheck", "card@mail.example");
            // The card holder form redirects to the site root, whose page shows Directory search.
            Assert.Equal("/", Site.Location(holder));
            Assert.Contains("Directory search", Site.Body(Site.Get("/")));
            Assert.Equal("Holder", Site.Value("tribalCard", "accountNumber", account, "lastName"));
            // TribalCardInfo takes no account in the URL; its row is keyed by NameOnCard, which
            // here holds the unique number.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/TribalCard/TribalCardInfo", "NameOnCard", account, "CardType", "Credit",
                "CardNumber", "4111 1111 1111 1111 0000 0000 0000 0000", "Csc", "123")));
            // The over-long zip fails the holder form the same way.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/TribalCard/TribalCard?accountNumber=" + account,
                "FirstName", "Card", "LastName", "Holder", "Zip", "78704-0000-0000-0000")));

            var info = Site.Post("/TribalCard/TribalCardInfo", "NameOnCard", account, "CardType", "Credit", "CardNumber", "4111111111111111",
                "Csc", "123", "Balance", "10.5", "PurchaseAmount", "20", "Points", "7", "ExpirationOnCard", "12/31/2028");
            Assert.Equal("/", Site.Location(info));
            // The row is found through nameOnCard, and the security code and expiry come back as
            // the posted text.
            Assert.Equal("123", Site.Value("tribalCardInfo", "nameOnCard", account, "csc"));
            Assert.Equal("12/31/2028", Site.Value("tribalCardInfo", "nameOnCard", account, "expirationOnCard"));
        }

        [Fact]
        public void LookupsByAccountFindThatAccountsRow()
        {
            // Rows of another account are stored first, so a lookup that ignores its argument finds them.
            string other = Site.Unique(), account = Site.Unique();
            foreach (string a in new[] { other, account })
            {
                BitePageManager.AddSet(new BitePageSetDto { BitePageSetID = "TestId", AccountNumber = a, BitPageUrl = "url" + a });
                BitePageManager.AddSeo(new BitePageSeoDto { BitePageSeoID = "TestId", AccountNumber = a, TagLine = "tag" + a });
                WebEntryManager.AddWeb(new WebEntryDto { WebEntryID = "TestId", AccountNumber = a, AssetNumber = "asset" + a, WebsiteName = "site" + a });
                // Every asset gets AssetID 1, so GetAssetDetail cannot tell these rows apart by
                // that ID and must go by asset number.
                AssetManager.AddAsset(new AssetDto { AssetID = 1, AccountNumber = a, AssetNumber = "asset" + a, OfferName = "offer" + a });
            }

            Assert.Equal("url" + account, BitePageManager.GetASet(new BitePageSetDto { AccountNumber = account }).BitPageUrl);
            Assert.Equal("tag" + account, BitePageManager.GetASeo(new BitePageSeoDto { AccountNumber = account }).TagLine);
            // GetAWeb is checked in both forms, by account string and by WebEntryDto.
            Assert.Equal("asset" + account, WebEntryManager.GetAWeb(account).AssetNumber);
            Assert.Equal("site" + account, WebEntryManager.GetAWeb(new WebEntryDto { AccountNumber = account }).WebsiteName);
            // The asset lookup goes by asset number, which embeds the account's number.
            Assert.Equal("offer" + account, AssetManager.GetAssetDetail(new AssetDto { AssetNumber = "asset" + account }).OfferName);
        }

        static string[] Concat(string[] fields, params string[] more)
        {
            // Builds a new array of fields followed by more and leaves both inputs untouched, so
            // the same field list can be reused for each post.
            string[] all = new string[fields.Length + more.Length];
            fields.CopyTo(all, 0);
            more.CopyTo(all, fields.Length);
            return all;
        }
    }
}
