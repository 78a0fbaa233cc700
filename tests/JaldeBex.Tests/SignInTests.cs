/*
 * Drives the sign-up pages of the running site. CreateAccount creates an account whose redirect
 * carries the new account number, and that number then keys every later form and database lookup.
 * EnterCompany posts the company forms in the order the site chains them, so tests that need a
 * company call it right after CreateAccount. Uploads are checked both in the database and on disk,
 * where SiteFolder finds the site's files by searching upward from the test binaries.
 */
using System;
using System.IO;
using System.Net;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The sign-up and account pages: SignIn, ProfilePhoto and Errors.</summary>
    public class SignInTests
    {
        /// <summary>
        /// The redirect after account creation starts with this prefix and ends with the account
        /// number the site assigned.
        /// </summary>
        const string MembershipFull = "/SignIn/MembershipFull?accountNumber=";

        /// <summary>Creates an account through the site and gives back its number.</summary>
        static string CreateAccount(string userName)
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CreateAccount").StatusCode);
            // AccountNumber is posted empty; the number comes back only in the redirect.
            var created = Site.Post("/SignIn/CreateAccount", "AccountNumber", "", "UserName", userName,
                "PassWord", "secret1", "VerifyPassword", "secret1", "Email", "new@mail.example", "VerifyEmail", "new@mail.example");
            string location = Site.Location(created);
            Assert.StartsWith(MembershipFull, location);
            // For a Location made of this prefix followed by 42, the method returns 42.
            return location.Substring(MembershipFull.Length);
        }

        /// <summary>Posts the CompanyEntry and CompanyInfo forms of the account.</summary>
        static void EnterCompany(string account, string companyName)
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CompanyEntry?accountNumber=" + account).StatusCode);
            // The entry form redirects to CompanyInfo, and that form redirects to DirectoryPhoto,
            // which is the order the helper posts them in.
            var entry = Site.Post("/SignIn/CompanyEntry?accountNumber=" + account, "AccountNumber", account,
                "CompanyName", companyName, "Address", "1 Main St", "Location", "Dallas,Tx", "Zip", "75001", "BusinessPhone", "5551234567");
            Assert.Equal("/SignIn/CompanyInfo?accountNumber=" + account, Site.Location(entry));

            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CompanyInfo?accountNumber=" + account).StatusCode);
            var info = Site.Post("/SignIn/CompanyInfo?accountNumber=" + account, "AccountNumber", account,
                "BusinessType", "Retailer", "BusinessHours", "9-5", "BusinessDays", "Mon-Fri", "BusinessEmail", "info@acme.example",
                "WebAddress", "acme.example", "ContactPersonName", "Ann", "ContactPersonPhone", "5559876543", "ContactPersonEmail", "ann@acme.example");
            Assert.Equal("/SignIn/DirectoryPhoto?accountNumber=" + account, Site.Location(info));
        }

        /// <summary>The site folder, where the uploads are saved.</summary>
        static string SiteFolder()
        {
            // Starts at the test binaries' folder and climbs one parent at a time until a folder
            // containing FenveLor.Presentation appears; Parent is null at the root, which ends the
            // loop.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string site = Path.Combine(dir.FullName, "FenveLor.Presentation");
                if (Directory.Exists(site))
                    return site;
            }
            // Reached only when no ancestor holds the site folder, so upload tests fail here
            // rather than on a misleading file check.
            throw new DirectoryNotFoundException("FenveLor.Presentation");
        }

        [Fact]
        public void CreateAccountStoresTheLogInAndMembershipFullShowsItsNumber()
        {
            string account = CreateAccount("newmember");

            // The assigned number must be all digits and must appear on the MembershipFull page.
            Assert.Matches("^[0-9]+$", account);
            Assert.Contains(account, Site.Body(Site.Get(MembershipFull + account)));
            // Exactly one logIn row per account; a second row would mean the post stored twice.
            Assert.Equal(1, Site.Count("logIn", "accountNumber", account));
            Assert.Equal("newmember", Site.Value("logIn", "accountNumber", account, "userName"));
            // A new account starts with its status stored as the text New.
            Assert.Equal("New", Site.Value("logIn", "accountNumber", account, "accountStatus"));

            // The lookup gives the stored status.
            string closed = Site.Unique();
            // Other tests store rows with the same LogInID, so GetMyAccount has to find this row
            // by its account number.
            LogInManager.AddLogIn(new LogInDto { LogInID = "TestId", AccountNumber = closed, UserName = "closed", AccountStatus = AccountStatus.Closed });
            Assert.Equal(AccountStatus.Closed, LogInManager.GetMyAccount(closed).AccountStatus);
        }

        [Fact]
        public void SignInGoesToCheckAccountEmail()
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/SignIn").StatusCode);
            // Any account, user name and password lead to CheckAccountEmail; only the redirect is
            // checked, not the credentials.
            var signIn = Site.Post("/SignIn/SignIn", "AccountNumber", "1", "UserName", "someone", "PassWord", "secret1");
            Assert.Equal("/SignIn/CheckAccountEmail", Site.Location(signIn));
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CheckAccountEmail").StatusCode);
        }

        [Fact]
        public void ExistingAccountOpensAndAnswersItsPost()
        {
            string account = CreateAccount("existing");

            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/ExistingAccount?accountNumber=" + account).StatusCode);
            // ExistingAccount answers its post with a page of its own (200) instead of a redirect.
            var posted = Site.Post("/SignIn/ExistingAccount?accountNumber=" + account, "AccountNumber", account);
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains("Existing account", Site.Body(posted));
        }

        [Fact]
        public void CompanySignUpStoresEntryInfoAndPhotoAndSavesTheImages()
        {
            string account = CreateAccount("company");
            EnterCompany(account, "Acme Sign-up");
            // Each company form writes its own table, keyed by the account number.
            Assert.Equal("Acme Sign-up", Site.Value("companyEntry", "accountNumber", account, "companyName"));
            Assert.Equal("ann@acme.example", Site.Value("companyInfo", "accountNumber", account, "contactPersonEmail"));

            // A zip or phone too long to store ends on the database error page, not the next step.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/SignIn/CompanyEntry?accountNumber=" + account,
                "AccountNumber", account, "CompanyName", "Too Long", "Zip", "75001-0000-0000-0000")));
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/SignIn/CompanyInfo?accountNumber=" + account,
                "AccountNumber", account, "ContactPersonPhone", "555-987-6543 ext 1234567890 or 1234567890")));
            // Still one companyEntry row, so the refused posts added nothing beside the first
            // entry.
            Assert.Equal(1, Site.Count("companyEntry", "accountNumber", account));

            // The photo is optional: with no file the sign-up goes on.
            Assert.Equal("/TribalBusiness/BitPageSeo?accountNumber=" + account,
                Site.Location(Site.Post("/SignIn/DirectoryPhoto?accountNumber=" + account, "AccountNumber", account)));
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/DirectoryPhoto?accountNumber=" + account).StatusCode);
            // PostFile sends the PNG as test.png under the field name myFile.
            var upload = Site.PostFile("/SignIn/DirectoryPhoto?accountNumber=" + account, "myFile", "AccountNumber", account);
            Assert.Equal("/TribalBusiness/BitPageSeo?accountNumber=" + account, Site.Location(upload));

            // One row after two posts shows that the earlier post without a file stored no photo
            // row.
            Assert.Equal(1, Site.Count("photoAsset", "accountNumber", account));
            string image = Site.Value("photoAsset", "accountNumber", account, "fullImagePath");
            string thumb = Site.Value("photoAsset", "accountNumber", account, "fullThumbPath");
            Assert.StartsWith("/ProductImages/", image);
            Assert.StartsWith("/ProductImages/Thumbs/", thumb);
            // The stored paths begin with /, so they are appended to the site folder by
            // concatenation; Path.Combine would treat a leading / as rooted and drop the folder.
            Assert.True(File.Exists(SiteFolder() + image), image);
            Assert.True(File.Exists(SiteFolder() + thumb), thumb);
            // A PhotoDate left at default(DateTime) would mean the upload stored no date.
            Assert.NotEqual(default(DateTime), PhotoManager.GetAPhotoSubmission(account).PhotoDate);
        }

        [Fact]
        public void SplashShowsTheCompanyAndSendsEachChoiceOn()
        {
            string account = CreateAccount("splash");
            EnterCompany(account, "Splash Works");
            string splash = "/SignIn/Splash?accountNumber=" + account;

            Assert.Contains("Splash Works", Site.Body(Site.Get(splash)));
            // An account with no company entry still gets a working Splash page.
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/Splash?accountNumber=" + CreateAccount("no entry")).StatusCode);
            // Posting with no SelectedAreas re-renders the page with a prompt instead of
            // redirecting.
            var none = Site.Post(splash, "AccountNumber", account);
            Assert.Equal(HttpStatusCode.OK, none.StatusCode);
            Assert.Contains("Please make a Selection", Site.Body(none));

            // Choice 2 leads to BusinessProfile even before the account has a bit page.
            Assert.Equal("/TribalBusiness/BusinessProfile?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "2")));

            // Another account's page does not count as this one's.
            BitePageManager.AddBit(new BitPageDto { BitPageID = "TestId", AccountNumber = Site.Unique(), BusinessName = "Other" });
            // Choice 1 needs a bit page for this account; without one it redirects to
            // NoBitPageFound with the account number.
            Assert.Equal("/Errors/NoBitPageFound?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "1")));

            BitePageManager.AddBit(new BitPageDto { BitPageID = "TestId", AccountNumber = account, BusinessName = "Splash Works" });
            // Once this account's own bit page exists, choice 1 opens its store.
            Assert.Equal("/TribalStore/MyStore?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "1")));
        }

        [Fact]
        public void ProfilePhotoSavesTheFileAndARowThatTheLookupsFind()
        {
            // Both accounts upload a file with the same name, test.png, so the second upload
            // checks that the saved names do not collide.
            string account = CreateAccount("profile"), other = CreateAccount("profile2");
            string form = "/ProfilePhoto/PhotoSubmission?accountNumber=" + account;

            // No file, or a file that is not an image, shows the form again and stores nothing.
            Assert.Contains("Please choose an image file", Site.Body(Site.Post(form, "AccountNumber", account)));
            // The bytes and content type are still the PNG, so this refusal rests on the .txt file
            // name alone.
            Assert.Contains("Please choose an image file", Site.Body(Site.PostFileNamed(form, "file", "notes.txt", "AccountNumber", account)));
            // Neither refused post stored a row.
            Assert.Equal(0, Site.Count("photoAsset", "accountNumber", account));

            Assert.Equal(HttpStatusCode.OK, Site.Get(form).StatusCode);
            var upload = Site.PostFile(form, "file", "AccountNumber", account);
            // The upload redirects to BusinessAccount with TestId in the path, the same ID the
            // stored row carries.
            Assert.Equal("/TribalBusiness/BusinessAccount/TestId?accountNumber=" + account, Site.Location(upload));
            Assert.Equal(1, Site.Count("photoAsset", "accountNumber", account));
            string saved = Site.Value("photoAsset", "accountNumber", account, "fullImagePath");
            // Unlike DirectoryPhoto, this form stores a full disk path under the site's
            // ProfileImage folder, so File.Exists can use it as is.
            Assert.StartsWith(Path.Combine(SiteFolder(), "ProfileImage"), saved);
            Assert.True(File.Exists(saved));

            // Another account's file of the same name is saved beside it, not over it.
            Site.PostFile("/ProfilePhoto/PhotoSubmission?accountNumber=" + other, "file", "AccountNumber", other);
            string otherSaved = Site.Value("photoAsset", "accountNumber", other, "fullImagePath");
            Assert.NotEqual(saved, otherSaved);
            Assert.True(File.Exists(saved) && File.Exists(otherSaved));

            // The row has no image data; both lookups still find it.
            Assert.Equal("TestId", PhotoManager.GetAPhotoSubmission(account).PhotoID);
            // One lookup takes the account number as a string, the other inside a PhotoDto.
            Assert.Equal("TestId", PhotoManager.GetAPhotoSubmission(new PhotoDto { AccountNumber = account }).PhotoID);
        }
    }
}
