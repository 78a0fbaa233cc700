using System;
using System.IO;
using System.Net;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The sign-up and account pages: SignIn, ProfilePhoto and Errors.</summary>
    public class SignInTests
    {
        const string MembershipFull = "/SignIn/MembershipFull?accountNumber=";

        /// <summary>Creates an account through the site and gives back its number.</summary>
        static string CreateAccount(string userName)
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CreateAccount").StatusCode);
            var created = Site.Post("/SignIn/CreateAccount", "AccountNumber", "", "UserName", userName,
                "PassWord", "secret1", "VerifyPassword", "secret1", "Email", "new@mail.example", "VerifyEmail", "new@mail.example");
            string location = Site.Location(created);
            Assert.StartsWith(MembershipFull, location);
            return location.Substring(MembershipFull.Length);
        }

        /// <summary>Posts the CompanyEntry and CompanyInfo forms of the account.</summary>
        static void EnterCompany(string account, string companyName)
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CompanyEntry?accountNumber=" + account).StatusCode);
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
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string site = Path.Combine(dir.FullName, "004_FenveLorPresentationControllers");
                if (Directory.Exists(site))
                    return site;
            }
            throw new DirectoryNotFoundException("004_FenveLorPresentationControllers");
        }

        [Fact]
        public void CreateAccountStoresTheLogInAndMembershipFullShowsItsNumber()
        {
            string account = CreateAccount("newmember");

            Assert.Matches("^[0-9]+$", account);
            Assert.Contains(account, Site.Body(Site.Get(MembershipFull + account)));
            Assert.Equal(1, Site.Count("logIn", "accountNumber", account));
            Assert.Equal("newmember", Site.Value("logIn", "accountNumber", account, "userName"));
            Assert.Equal("New", Site.Value("logIn", "accountNumber", account, "accountStatus"));
        }

        [Fact]
        public void SignInGoesToCheckAccountEmail()
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/SignIn").StatusCode);
            var signIn = Site.Post("/SignIn/SignIn", "AccountNumber", "1", "UserName", "someone", "PassWord", "secret1");
            Assert.Equal("/SignIn/CheckAccountEmail", Site.Location(signIn));
            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/CheckAccountEmail").StatusCode);
        }

        [Fact]
        public void ExistingAccountOpensAndAnswersItsPost()
        {
            string account = CreateAccount("existing");

            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/ExistingAccount?accountNumber=" + account).StatusCode);
            var posted = Site.Post("/SignIn/ExistingAccount?accountNumber=" + account, "AccountNumber", account);
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains("Existing account", Site.Body(posted));
        }

        [Fact]
        public void CompanySignUpStoresEntryInfoAndPhotoAndSavesTheImages()
        {
            string account = CreateAccount("company");
            EnterCompany(account, "Acme Sign-up");
            Assert.Equal("Acme Sign-up", Site.Value("companyEntry", "accountNumber", account, "companyName"));
            Assert.Equal("ann@acme.example", Site.Value("companyInfo", "accountNumber", account, "contactPersonEmail"));

            Assert.Equal(HttpStatusCode.OK, Site.Get("/SignIn/DirectoryPhoto?accountNumber=" + account).StatusCode);
            var upload = Site.PostFile("/SignIn/DirectoryPhoto?accountNumber=" + account, "myFile", "AccountNumber", account);
            Assert.Equal("/TribalBusiness/BitPageSeo?accountNumber=" + account, Site.Location(upload));

            Assert.Equal(1, Site.Count("photoAsset", "accountNumber", account));
            string image = Site.Value("photoAsset", "accountNumber", account, "fullImagePath");
            string thumb = Site.Value("photoAsset", "accountNumber", account, "fullThumbPath");
            Assert.StartsWith("/ProductImages/", image);
            Assert.StartsWith("/ProductImages/Thumbs/", thumb);
            Assert.True(File.Exists(SiteFolder() + image), image);
            Assert.True(File.Exists(SiteFolder() + thumb), thumb);
        }

        [Fact]
        public void SplashShowsTheCompanyAndSendsEachChoiceOn()
        {
            string account = CreateAccount("splash");
            EnterCompany(account, "Splash Works");
            string splash = "/SignIn/Splash?accountNumber=" + account;

            Assert.Contains("Splash Works", Site.Body(Site.Get(splash)));
            var none = Site.Post(splash, "AccountNumber", account);
            Assert.Equal(HttpStatusCode.OK, none.StatusCode);
            Assert.Contains("Please make a Selection", Site.Body(none));

            Assert.Equal("/TribalBusiness/BusinessProfile?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "2")));

            // Another account's page does not count as this one's.
            BitePageManager.AddBit(new BitPageDto { BitPageID = "TestId", AccountNumber = Site.Unique(), BusinessName = "Other" });
            Assert.Equal("/Errors/NoBitPageFound?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "1")));

            BitePageManager.AddBit(new BitPageDto { BitPageID = "TestId", AccountNumber = account, BusinessName = "Splash Works" });
            Assert.Equal("/TribalStore/MyStore?accountNumber=" + account,
                Site.Location(Site.Post(splash, "AccountNumber", account, "SelectedAreas", "1")));
        }

        [Fact]
        public void ProfilePhotoSavesTheFileAndARowThatTheLookupsFind()
        {
            string account = CreateAccount("profile");
            string saved = Path.Combine(SiteFolder(), "ProfileImage", "test.png");
            File.Delete(saved);

            Assert.Equal(HttpStatusCode.OK, Site.Get("/ProfilePhoto/PhotoSubmission?accountNumber=" + account).StatusCode);
            var upload = Site.PostFile("/ProfilePhoto/PhotoSubmission?accountNumber=" + account, "file", "AccountNumber", account);
            Assert.Equal("/TribalBusiness/BusinessAccount/TestId?accountNumber=" + account, Site.Location(upload));
            Assert.True(File.Exists(saved));
            Assert.Equal(1, Site.Count("photoAsset", "accountNumber", account));
            Assert.Equal(saved, Site.Value("photoAsset", "accountNumber", account, "fullImagePath"));

            // The row has no image data; both lookups still find it.
            Assert.Equal("TestId", PhotoManager.GetAPhotoSubmission(account).PhotoID);
            Assert.Equal("TestId", PhotoManager.GetAPhotoSubmission(new PhotoDto { AccountNumber = account }).PhotoID);
        }
    }
}
