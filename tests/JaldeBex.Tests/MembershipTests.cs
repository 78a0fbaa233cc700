/*
 * Posts the membership, marketing, network and donate forms to the running site. It then checks
 * both the redirect target and the stored row, querying each table by the test's account number.
 * Each test takes its own account from Site.Unique, so the counts and values see only that test's
 * rows. Several tests also post an over-long value and expect the database error page with no
 * extra row.
 */
using System.Net;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>Membership, Marketing, Network, Donate and the Open page, through the running site.</summary>
    public class MembershipTests
    {
        [Fact]
        public void MemberSignUpStoresAMembershipAndGoesToMemberConfirmation()
        {
            string account = Site.Unique();
            var response = Site.Post("/Membership/MemberSignUp?accountNumber=" + account,
                "MemberType", "Business", "FirstName", "Ann", "LastName", "Lee", "Address", "1 Main St",
                "Location", "Dallas,Tx", "Zip", "75001", "Phone", "2145550100",
                "Email", "ann@mail.example", "EmailCheck", "ann@mail.example");

            // A 302 Found means the post stored the row and redirected instead of redisplaying the
            // form.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // The confirmation URL carries the TestId segment and the account number from the
            // query string.
            Assert.Equal("/Membership/MemberConfirmation/TestId?accountNumber=" + account, Site.Location(response));
            Assert.Equal("Lee", Site.Value("membership", "accountNumber", account, "lastName"));

            // A zip too long to store ends on the database error page, not the confirmation.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/Membership/MemberSignUp?accountNumber=" + account,
                "FirstName", "Ann", "LastName", "Long", "Zip", "75001-0000-0000-0000")));
            // There is still one row: the failed post ended on the error page and left the first
            // row alone.
            Assert.Equal(1, Site.Count("membership", "accountNumber", account));
        }

        [Fact]
        public void MemberProfileStoresAProfileAndGoesToPhotoSubmission()
        {
            string account = Site.Unique();
            var response = Site.Post("/Membership/MemberProfile?accountNumber=" + account,
                "ScreenName", "annie", "MemberType", "Business", "MemberFocus", "Housing");

            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/ProfilePhoto/PhotoSubmission/TestId?accountNumber=" + account, Site.Location(response));
            Assert.Equal("Housing", Site.Value("memberProfile", "accountNumber", account, "memberFocus"));
            // The edit page loads for an account that now has a profile.
            Assert.Equal(HttpStatusCode.OK, Site.Get("/Membership/EditMemberProfile?accountNumber=" + account).StatusCode);

            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/Membership/MemberProfile?accountNumber=" + account,
                "ScreenName", new string('a', 300), "MemberFocus", "Housing")));
            // The 300-character screen name failed without adding a second profile row.
            Assert.Equal(1, Site.Count("memberProfile", "accountNumber", account));
        }

        [Fact]
        public void BannerElectionCampaignAndAdvertiseStoreTheirRowsAndLandOnOpen()
        {
            string account = Site.Unique();
            string open = "/Open/Open?accountNumber=" + account;

            string election = Site.Body(Site.Get("/Marketing/BannerElection?accountNumber=" + account));
            // Only the first option of each list is checked, with values exactly as the page
            // renders them.
            Assert.Contains("<select id=\"BannerType\" name=\"BannerType\"><option value=\"Fullsize(240x30)\"", election);
            Assert.Contains("<select id=\"Frequency\" name=\"Frequency\"><option value=\"Basic\"", election);
            var response = Site.Post("/Marketing/BannerElection?accountNumber=" + account,
                "AccountNumber", account, "BannerType", "Small(240x30)", "Frequency", "Basic");
            // Each marketing form ends on the Open page for the same account.
            Assert.Equal(open, Site.Location(response));
            Assert.Equal("Small(240x30)", Site.Value("bannerElection", "accountNumber", account, "bannerType"));

            // Each checkbox is posted as "true" then "false", the way a checked box and its hidden
            // field arrive. The binder takes the first value, so BusinessMarket is true and
            // ConsumerMarket is false.
            response = Site.Post("/Marketing/Campaign?accountNumber=" + account,
                "CompanyName", "Acme", "MarketingType", "Email", "CampaignType", "Other", "BusinessMarket", "true",
                "BusinessMarket", "false", "ConsumerMarket", "false", "TargetCustomer", "Seniors",
                "TargetLocation", "Miami,FL", "CampaignSchedule", "Mon-Fri", "CampaignTotal", "12.5");
            Assert.Equal(open, Site.Location(response));
            Assert.Equal("Acme", Site.Value("campaign", "accountNumber", account, "companyName"));

            string advertise = Site.Body(Site.Get("/Marketing/Advertise?accountNumber=" + account));
            Assert.Contains("<select id=\"Market\" name=\"Market\"><option value=\"Midwest\"", advertise);
            Assert.Contains("<select id=\"Placement\" name=\"Placement\"><option value=\"Soucing\"", advertise);
            response = Site.Post("/Marketing/Advertise?accountNumber=" + account,
                "OfferName", "Tea", "Market", "South", "Placement", "Directory", "EstimatedTotal", "10",
                "Tax", "0.8", "PricePerService", "5");
            Assert.Equal(open, Site.Location(response));
            Assert.Equal("Directory", Site.Value("advertise", "accountNumber", account, "placement"));
        }

        [Fact]
        public void BannerSubmissionForAnExistingAccountStoresTheFilesAndABannerPhotoRow()
        {
            string account = Site.Unique();
            // The login row is written straight through LogInManager, so the account exists before
            // the page is requested.
            LogInManager.AddLogIn(new LogInDto { LogInID = "TestId", AccountNumber = account, RequisitionNumber = "R1", UserName = "banner", PassWord = "secret1", Email = "b@mail.example", AccountStatus = AccountStatus.New });
            // The page pre-fills the form with the account number.
            Assert.Contains("value=\"" + account + "\"", Site.Body(Site.Get("/Marketing/BannerSubmission?accountNumber=" + account)));

            // Posting without a file redisplays the form with a prompt instead of redirecting.
            Assert.Contains("Please choose an image file", Site.Body(Site.Post("/Marketing/BannerSubmission?accountNumber=" + account, "AccountNumber", account)));
            // PostFile uploads a file under the myFile field alongside the account number.
            var response = Site.PostFile("/Marketing/BannerSubmission?accountNumber=" + account, "myFile", "AccountNumber", account);

            Assert.Equal("/Open/Open?accountNumber=" + account, Site.Location(response));
            Assert.Equal("Banner", Site.Value("photoAsset", "accountNumber", account, "submissionType"));
            // Another upload of the same file name gets its own file.
            Site.PostFile("/Marketing/BannerSubmission?accountNumber=" + account, "myFile", "AccountNumber", account);
            Assert.Equal(2, Site.Count("photoAsset", "accountNumber", account));
            // Site.Value is given an SQL expression as the column. Two distinct paths show that
            // the second upload did not overwrite the first file.
            Assert.Equal("2", Site.Value("photoAsset", "accountNumber", account, "COUNT(DISTINCT fullImagePath)"));
            // Both the stored image path and the thumbnail path must be served by the site.
            Assert.Equal(HttpStatusCode.OK, Site.Get(Site.Value("photoAsset", "accountNumber", account, "fullImagePath")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Site.Get(Site.Value("photoAsset", "accountNumber", account, "fullThumbPath")).StatusCode);
        }

        [Fact]
        public void NetWorkFormWithoutAnIdStoresANetworkRowAndLandsOnDefaultAspx()
        {
            string account = Site.Unique();
            var response = Site.Post("/Network/NetWork?accountNumber=" + account,
                "AccountNumber", account, "Need", "Auto", "Benefit", "1 month", "Void", "Liberia", "Feature", "Sea",
                "LocationOfMentor", "Dallas,TX", "ChainPosition", "Retailer", "SizeOfMentor", "Small");

            // This form redirects to the site root rather than to the Open page.
            Assert.Equal("/", Site.Location(response));
            Assert.Contains("<h1>Listings</h1>", Site.Body(Site.Get("/")));
            Assert.Equal("Retailer", Site.Value("network", "accountNumber", account, "chainPosition"));
            // An over-long Need makes the insert fail, and the site reports it by redirecting to
            // the error page.
            Assert.Equal("/Errors/DatabaseError", Site.Location(Site.Post("/Network/NetWork?accountNumber=" + account,
                "AccountNumber", account, "Need", new string('n', 300))));
        }

        [Fact]
        public void DonateFormStoresADonateRowAndLandsOnDefaultAspx()
        {
            string account = Site.Unique();
            // Administration and InformationTechnology post the checked pair, while Marketing
            // posts only "false", so only Marketing binds as false.
            var response = Site.Post("/Donate/Donate?accountNumber=" + account,
                "Administration", "true", "Administration", "false", "ProceedsAmount1", "5",
                "Marketing", "false", "ProceedsAmount2", "0",
                "InformationTechnology", "true", "InformationTechnology", "false", "ProceedsAmount3", "7.25");

            Assert.Equal("/", Site.Location(response));
            // The decimal text round-trips unchanged: 7.25 is posted and 7.25 is read back.
            Assert.Equal("7.25", Site.Value("donate", "accountNumber", account, "proceedsAmount3"));
            // A bound true is read back from the column as the text True.
            Assert.Equal("True", Site.Value("donate", "accountNumber", account, "administration"));
        }
    }
}
