/*
 * Serves an account's marketing pages: banner election, banner image upload, campaign orders and
 * advertising orders. Each GET action fills ViewBag with fixed dropdown lists and returns a view,
 * sometimes with a DTO holding starting values. The election, campaign and advertise POST actions
 * copy the bound DTO into a new one and pass it to the matching static manager. BannerSubmission
 * instead builds a PhotoDto from the account and the upload, saving resized image files first.
 * Every POST except an upload with no file redirects to the Open action of the Open controller,
 * using the account number from the posted form.
 */
namespace FenveLor.Presentation.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using JaldeBex.DTO;
    using JaldeBex.DTO.Enums;
    using JaldeBex.Domain.Managers;

    /// <summary>
    /// Holds no fields, so actions share no state between requests; createASeed is the only helper.
    /// </summary>
    public class MarketingController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Builds the two dropdowns for choosing a banner. Each item's Value equals its Text, so
        /// the posted value is the same string the user sees.
        /// </summary>
        [HttpGet]
        public ActionResult BannerElection(string accountNumber)
        {
            List<SelectListItem> bannerTypes = new List<SelectListItem>();
            bannerTypes.Add(new SelectListItem { Text = "Fullsize(240x30)", Value = "Fullsize(240x30)" });
            bannerTypes.Add(new SelectListItem { Text = "Medium(240x30)", Value = "Medium(240x30)" });
            bannerTypes.Add(new SelectListItem { Text = "Small(240x30)", Value = "Small(240x30)" });
            bannerTypes.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            // The ViewBag key matches BannerElectionDto.BannerType, the property the POST action
            // binds the selection into; Frequency below pairs the same way.
            ViewBag.BannerType = bannerTypes;

            List<SelectListItem> frequencies = new List<SelectListItem>();
            frequencies.Add(new SelectListItem { Text = "Basic", Value = "Basic" });
            frequencies.Add(new SelectListItem { Text = "Moderate", Value = "Moderate" });
            frequencies.Add(new SelectListItem { Text = "Aggressive", Value = "Aggressive" });
            frequencies.Add(new SelectListItem { Text = "Other", Value = "Other" });
            // Listed last but marked Selected, so the list opens on it. If the user leaves it
            // alone, the text "Make a selection" is posted as Frequency, and the POST copies it
            // through as is.
            frequencies.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Frequency = frequencies;
            return View();
        }

        /// <summary>
        /// The model binder fills election from the form fields. The redirect uses the
        /// AccountNumber posted in the form, not the accountNumber parameter.
        /// </summary>
        [HttpPost]
        public ActionResult BannerElection(FormCollection collection, BannerElectionDto election, string accountNumber)
        {
            BannerElectionDto newElection = new BannerElectionDto();
            newElection.BannerElectionID = election.BannerElectionID;
            newElection.AccountNumber = election.AccountNumber;
            newElection.RequisitionNumber = election.RequisitionNumber;
            newElection.BannerType = election.BannerType;
            newElection.Frequency = election.Frequency;
            // Runs before the redirect, so an exception thrown here leaves the user without a
            // redirect.
            BannerManager.AddBanner(newElection);
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = newElection.AccountNumber });
        }

        /// <summary>
        /// Prepares an empty upload form for the account. If GetMyAccount returns null, the first
        /// property read throws NullReferenceException.
        /// </summary>
        [HttpGet]
        public ActionResult BannerSubmission(string accountNumber)
        {
            LogInDto account = LogInManager.GetMyAccount(accountNumber);
            PhotoDto model = new PhotoDto();
            // PhotoID takes the account's LogInID, and AssetNumber mirrors AccountNumber.
            model.PhotoID = account.LogInID;
            model.AccountNumber = account.AccountNumber;
            // Gives a string such as " 00000042"; see createASeed for the format.
            model.Seed = createASeed();
            model.AssetNumber = model.AccountNumber;
            model.RequisitionNumber = account.RequisitionNumber;
            // The enum is stored by name, so SubmissionType holds the string "Banner".
            model.SubmissionType = PhotoSubmissionType.Banner.ToString();
            return View(model);
        }

        /// <summary>
        /// myFile is bound from the file input named myFile; banner takes the remaining form
        /// fields.
        /// </summary>
        [HttpPost]
        public ActionResult BannerSubmission(HttpPostedFileBase myFile, PhotoDto banner, string accountNumber)
        {
            LogInDto account = LogInManager.GetMyAccount(accountNumber);
            // With no file the form is shown again with the posted banner and a message. Nothing
            // is saved and no redirect happens.
            if (myFile == null)
            {
                ViewBag.Message = "Please choose an image file";
                return View(banner);
            }
            string fileName = Path.GetFileName(myFile.FileName);
            string extension = Path.GetExtension(myFile.FileName);
            int contentLength = myFile.ContentLength;
            Stream inputStream = myFile.InputStream;
            BinaryReader binaryReader = new BinaryReader(inputStream);
            // Reads the whole upload into memory. Its length is cast to int, so this handles only
            // streams that fit in Int32.
            byte[] imageData = binaryReader.ReadBytes((int)inputStream.Length);
            WebImage photo = null;
            string newFileName = string.Empty;
            string fileRelativePath = string.Empty;
            string thumbRelativePath = string.Empty;
            // Reads the image from the request's uploaded files on its own, apart from myFile.
            // When it returns null, no files or record are written, yet the thank-you message and
            // redirect below still happen.
            photo = WebImage.GetImageFromRequest();
            if (photo != null)
            {
                // A new name per upload keeps one account's banner from replacing another's.
                newFileName = Guid.NewGuid().ToString("N") + Path.GetExtension(photo.FileName);
                fileRelativePath = "/ProductImages/" + newFileName;
                // WebImage.Resize keeps the aspect ratio by default, so the image fits within 225
                // by 100 rather than being stretched to it.
                photo.Resize(225, 100);
                // Resize changes this same WebImage, so the full-size copy must be saved before
                // the thumbnail resize. The 60 by 60 thumbnail is therefore cut down from the 225
                // by 100 version, not from the original.
                photo.Save("~\\" + fileRelativePath, null, true);
                thumbRelativePath = "/ProductImages/Thumbs/" + newFileName;
                photo.Resize(60, 60);
                photo.Save("~\\" + thumbRelativePath, null, true);
                // The record draws on two sources. PhotoID and RequisitionNumber come from the
                // account looked up by the accountNumber parameter, while AccountNumber and
                // AssetNumber come from the posted banner.
                PhotoDto photoSub = new PhotoDto();
                photoSub.PhotoID = account.LogInID;
                photoSub.AccountNumber = banner.AccountNumber;
                photoSub.Seed = "123";
                photoSub.AssetNumber = banner.AccountNumber;
                photoSub.RequisitionNumber = account.RequisitionNumber;
                photoSub.PhotoDate = DateTime.Now.AddMinutes(1);
                photoSub.FullImagePath = fileRelativePath;
                photoSub.FullThumbPath = thumbRelativePath;
                photoSub.SubmissionType = PhotoSubmissionType.Banner.ToString();
                // ImageData holds the bytes read from myFile before any resizing, and ImageSize is
                // its ContentLength in bytes. The stored bytes are thus the original upload, while
                // the saved files are the resized copies.
                photoSub.ImageData = imageData;
                photoSub.ImageSize = contentLength;
                photoSub.ImageStory = "Any Story";
                PhotoManager.AddPhotoSubmission(photoSub);
            }
            // TempData survives one redirect, so the Open page can read this message on the next
            // request.
            TempData["Message"] = "Thank-You for your submission";
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = banner.AccountNumber });
        }

        /// <summary>
        /// Builds five dropdowns whose ViewBag keys match the CampaignDto properties the POST
        /// action binds. The model starts with CampaignTotal at 0.0 and CompanyName filled in.
        /// </summary>
        [HttpGet]
        public ActionResult Campaign(string accountNumber)
        {
            List<SelectListItem> marketingTypes = new List<SelectListItem>();
            marketingTypes.Add(new SelectListItem { Text = "Affiliate", Value = "Affiliate" });
            marketingTypes.Add(new SelectListItem { Text = "B2B", Value = "B2B" });
            marketingTypes.Add(new SelectListItem { Text = "Cross-Media", Value = "Cross-Media" });
            marketingTypes.Add(new SelectListItem { Text = "Digital", Value = "Digital" });
            marketingTypes.Add(new SelectListItem { Text = "Direct", Value = "Direct" });
            marketingTypes.Add(new SelectListItem { Text = "Email", Value = "Email" });
            marketingTypes.Add(new SelectListItem { Text = "FaceBook", Value = "FaceBook" });
            marketingTypes.Add(new SelectListItem { Text = "Mass", Value = "Mass" });
            marketingTypes.Add(new SelectListItem { Text = "Social Media", Value = "Social Media" });
            marketingTypes.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.MarketingType = marketingTypes;
            List<SelectListItem> campaignTypes = new List<SelectListItem>();
            campaignTypes.Add(new SelectListItem { Text = "Basic(Free)", Value = "Basic(Free)" });
            // Prices appear only inside the display text. Because Value equals Text, CampaignType
            // stores the whole string, for example "Premium($19.99 monthly)". Nothing in this
            // controller turns it into a number.
            campaignTypes.Add(new SelectListItem { Text = "Premium($19.99 monthly)", Value = "Premium($19.99 monthly)" });
            campaignTypes.Add(new SelectListItem { Text = "BitePage Ad($39.99 monthly)", Value = "BitePage Ad($39.99 monthly)" });
            campaignTypes.Add(new SelectListItem { Text = "Other", Value = "Other" });
            campaignTypes.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CampaignType = campaignTypes;
            List<SelectListItem> targetCustomers = new List<SelectListItem>();
            targetCustomers.Add(new SelectListItem { Text = "18-30", Value = "18-30" });
            targetCustomers.Add(new SelectListItem { Text = "Middle-Age", Value = "Middle-Age" });
            targetCustomers.Add(new SelectListItem { Text = "Seniors", Value = "Seniors" });
            targetCustomers.Add(new SelectListItem { Text = "Other", Value = "Other" });
            targetCustomers.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.TargetCustomer = targetCustomers;
            List<SelectListItem> targetLocations = new List<SelectListItem>();
            targetLocations.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            targetLocations.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            targetLocations.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            targetLocations.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            targetLocations.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            targetLocations.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            targetLocations.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            targetLocations.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            targetLocations.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            targetLocations.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            targetLocations.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            targetLocations.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            targetLocations.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            targetLocations.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            targetLocations.Add(new SelectListItem { Text = "Other", Value = "Other" });
            targetLocations.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.TargetLocation = targetLocations;
            List<SelectListItem> campaignSchedules = new List<SelectListItem>();
            campaignSchedules.Add(new SelectListItem { Text = "Mon-Fri", Value = "Mon-Fri" });
            campaignSchedules.Add(new SelectListItem { Text = "Mon-Sun", Value = "Mon-Sun" });
            campaignSchedules.Add(new SelectListItem { Text = "Fri-Sun", Value = "Fri-Sun" });
            campaignSchedules.Add(new SelectListItem { Text = "Sat-Sun", Value = "Sat-Sun" });
            campaignSchedules.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CampaignSchedule = campaignSchedules;
            CampaignDto model = new CampaignDto();
            model.CompanyName = "Send In";
            // CampaignTotal starts at zero here and comes back from the form as posted. No step in
            // this controller computes it from the chosen campaign type.
            model.CampaignTotal = 0.0;
            return View(model);
        }

        /// <summary>
        /// Copies all thirteen bound fields into a new CampaignDto. BusinessMarket and
        /// ConsumerMarket have no ViewBag list in the GET action, so they hold whatever the form
        /// posts for them.
        /// </summary>
        [HttpPost]
        public ActionResult Campaign(FormCollection collection, CampaignDto camp, string accountNumber)
        {
            CampaignDto campaign = new CampaignDto();
            campaign.CampaignID = camp.CampaignID;
            campaign.AssetNumber = camp.AssetNumber;
            campaign.AccountNumber = camp.AccountNumber;
            campaign.RequisitionNumber = camp.RequisitionNumber;
            campaign.CompanyName = camp.CompanyName;
            campaign.MarketingType = camp.MarketingType;
            campaign.CampaignType = camp.CampaignType;
            campaign.BusinessMarket = camp.BusinessMarket;
            campaign.ConsumerMarket = camp.ConsumerMarket;
            campaign.TargetCustomer = camp.TargetCustomer;
            campaign.TargetLocation = camp.TargetLocation;
            campaign.CampaignSchedule = camp.CampaignSchedule;
            campaign.CampaignTotal = camp.CampaignTotal;
            // The redirect after this uses the posted AccountNumber, so the Open page shows
            // whichever account the form carried.
            CampaignManager.AddCampaign(campaign);
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = campaign.AccountNumber });
        }

        /// <summary>
        /// Builds the market and placement dropdowns. The model starts with EstimatedTotal, Tax and
        /// PricePerService at 0.0 and with a preset ButtonValue.
        /// </summary>
        [HttpGet]
        public ActionResult Advertise(string accountNumber)
        {
            List<SelectListItem> markets = new List<SelectListItem>();
            markets.Add(new SelectListItem { Text = "Midwest", Value = "Midwest" });
            markets.Add(new SelectListItem { Text = "South", Value = "South" });
            markets.Add(new SelectListItem { Text = "EastCoast", Value = "EastCoast" });
            markets.Add(new SelectListItem { Text = "WestCoast", Value = "WestCoast" });
            markets.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Market = markets;

            List<SelectListItem> placements = new List<SelectListItem>();
            placements.Add(new SelectListItem { Text = "Soucing", Value = "Soucing" });
            placements.Add(new SelectListItem { Text = "Directory", Value = "Directory" });
            placements.Add(new SelectListItem { Text = "Procurement", Value = "Procurement" });
            placements.Add(new SelectListItem { Text = "Contracting", Value = "Contracting" });
            placements.Add(new SelectListItem { Text = "Payment", Value = "Payment" });
            placements.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Placement = placements;
            AdvertiseDto model = new AdvertiseDto();
            model.EstimatedTotal = 0.0;
            model.Tax = 0.0;
            model.PricePerService = 0.0;
            model.ButtonValue = "HGTRFVH";
            return View(model);
        }

        /// <summary>
        /// Copies eleven bound fields into a new AdvertiseDto. EstimatedTotal, Tax and
        /// PricePerService are stored exactly as posted, with no arithmetic here.
        /// </summary>
        [HttpPost]
        public ActionResult Advertise(FormCollection collection, AdvertiseDto advertisement, string accountNumber)
        {
            AdvertiseDto advertis = new AdvertiseDto();
            advertis.AdvertiseID = advertisement.AdvertiseID;
            advertis.AssetNumber = advertisement.AssetNumber;
            advertis.AccountNumber = advertisement.AccountNumber;
            advertis.RequisitionNumber = advertisement.RequisitionNumber;
            advertis.OfferName = advertisement.OfferName;
            advertis.Market = advertisement.Market;
            advertis.Placement = advertisement.Placement;
            advertis.EstimatedTotal = advertisement.EstimatedTotal;
            advertis.Tax = advertisement.Tax;
            advertis.PricePerService = advertisement.PricePerService;
            advertis.ButtonValue = advertisement.ButtonValue;
            AdvertiseManager.AddAdvertise(advertis);
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = advertis.AccountNumber });
        }

        /// <summary>
        /// Renders its view with no model and nothing in ViewBag.
        /// </summary>
        public ActionResult MarketingStation()
        {
            return View();
        }

        /// <summary>
        /// Each call creates a new Random seeded from the system clock.
        /// </summary>
        private string createASeed()
        {
            Random random = new Random();
            random.Next(59864343, 87395235);
            // The returned value comes from this parameterless call, so num lies between 0 and
            // Int32.MaxValue - 1. The bounded call above only advances the generator.
            int num = random.Next();
            // The custom format " 00000000" writes a literal leading space, then pads to at least
            // eight digits. Thus 42 gives " 00000042", and 123456789 gives " 123456789" with
            // nothing cut off.
            return string.Format("{0: 00000000}", num);
        }
    }
}
