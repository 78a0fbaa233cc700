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

    public class MarketingController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        public ActionResult BannerElection(string accountNumber)
        {
            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Text = "Fullsize(240x30)", Value = "Fullsize(240x30)" });
            items.Add(new SelectListItem { Text = "Medium(240x30)", Value = "Medium(240x30)" });
            items.Add(new SelectListItem { Text = "Small(240x30)", Value = "Small(240x30)" });
            items.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.BannerType = items;

            List<SelectListItem> items2 = new List<SelectListItem>();
            items2.Add(new SelectListItem { Text = "Basic", Value = "Basic" });
            items2.Add(new SelectListItem { Text = "Moderate", Value = "Moderate" });
            items2.Add(new SelectListItem { Text = "Aggressive", Value = "Aggressive" });
            items2.Add(new SelectListItem { Text = "Other", Value = "Other" });
            items2.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Frequency = items2;
            return View();
        }

        [HttpPost]
        public ActionResult BannerElection(FormCollection collection, BannerElectionDto election, string accountNumber)
        {
            BannerElectionDto election2 = new BannerElectionDto();
            election2.BannerElectionID = election.BannerElectionID;
            election2.AccountNumber = election.AccountNumber;
            election2.RequisitionNumber = election.RequisitionNumber;
            election2.BannerType = election.BannerType;
            election2.Frequency = election.Frequency;
            BannerManager.AddBanner(election2);
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = election2.AccountNumber });
        }

        [HttpGet]
        public ActionResult BannerSubmission(string accountNumber)
        {
            LogInDto dto = LogInManager.GetMyAccount(accountNumber);
            PhotoDto model = new PhotoDto();
            model.PhotoID = dto.LogInID;
            model.AccountNumber = dto.AccountNumber;
            model.Seed = createASeed();
            model.AssetNumber = model.AccountNumber;
            model.RequisitionNumber = dto.RequisitionNumber;
            model.SubmissionType = PhotoSubmissionType.Banner.ToString();
            return View(model);
        }

        [HttpPost]
        public ActionResult BannerSubmission(HttpPostedFileBase myFile, PhotoDto banner, string accountNumber)
        {
            LogInDto dto = LogInManager.GetMyAccount(accountNumber);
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
            byte[] imageData = binaryReader.ReadBytes((int)inputStream.Length);
            WebImage photo = null;
            string newFileName = string.Empty;
            string fileRelativePath = string.Empty;
            string thumbRelativePath = string.Empty;
            photo = WebImage.GetImageFromRequest();
            if (photo != null)
            {
                // A new name per upload keeps one account's banner from replacing another's.
                newFileName = Guid.NewGuid().ToString("N") + Path.GetExtension(photo.FileName);
                fileRelativePath = "/ProductImages/" + newFileName;
                photo.Resize(225, 100);
                photo.Save("~\\" + fileRelativePath, null, true);
                thumbRelativePath = "/ProductImages/Thumbs/" + newFileName;
                photo.Resize(60, 60);
                photo.Save("~\\" + thumbRelativePath, null, true);
                PhotoDto photoSub = new PhotoDto();
                photoSub.PhotoID = dto.LogInID;
                photoSub.AccountNumber = banner.AccountNumber;
                photoSub.Seed = "123";
                photoSub.AssetNumber = banner.AccountNumber;
                photoSub.RequisitionNumber = dto.RequisitionNumber;
                photoSub.PhotoDate = DateTime.Now.AddMinutes(1);
                photoSub.FullImagePath = fileRelativePath;
                photoSub.FullThumbPath = thumbRelativePath;
                photoSub.SubmissionType = PhotoSubmissionType.Banner.ToString();
                photoSub.ImageData = imageData;
                photoSub.ImageSize = contentLength;
                photoSub.ImageStory = "Any Story";
                PhotoManager.AddPhotoSubmission(photoSub);
            }
            TempData["Message"] = "Thank-You for your submission";
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = banner.AccountNumber });
        }

        [HttpGet]
        public ActionResult Campaign(string accountNumber)
        {
            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Text = "Affiliate", Value = "Affiliate" });
            items.Add(new SelectListItem { Text = "B2B", Value = "B2B" });
            items.Add(new SelectListItem { Text = "Cross-Media", Value = "Cross-Media" });
            items.Add(new SelectListItem { Text = "Digital", Value = "Digital" });
            items.Add(new SelectListItem { Text = "Direct", Value = "Direct" });
            items.Add(new SelectListItem { Text = "Email", Value = "Email" });
            items.Add(new SelectListItem { Text = "FaceBook", Value = "FaceBook" });
            items.Add(new SelectListItem { Text = "Mass", Value = "Mass" });
            items.Add(new SelectListItem { Text = "Social Media", Value = "Social Media" });
            items.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.MarketingType = items;
            List<SelectListItem> items2 = new List<SelectListItem>();
            items2.Add(new SelectListItem { Text = "Basic(Free)", Value = "Basic(Free)" });
            items2.Add(new SelectListItem { Text = "Premium($19.99 monthly)", Value = "Premium($19.99 monthly)" });
            items2.Add(new SelectListItem { Text = "BitePage Ad($39.99 monthly)", Value = "BitePage Ad($39.99 monthly)" });
            items2.Add(new SelectListItem { Text = "Other", Value = "Other" });
            items2.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CampaignType = items2;
            List<SelectListItem> items3 = new List<SelectListItem>();
            items3.Add(new SelectListItem { Text = "18-30", Value = "18-30" });
            items3.Add(new SelectListItem { Text = "Middle-Age", Value = "Middle-Age" });
            items3.Add(new SelectListItem { Text = "Seniors", Value = "Seniors" });
            items3.Add(new SelectListItem { Text = "Other", Value = "Other" });
            items3.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.TargetCustomer = items3;
            List<SelectListItem> items4 = new List<SelectListItem>();
            items4.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            items4.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            items4.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            items4.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            items4.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            items4.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            items4.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            items4.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            items4.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            items4.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            items4.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            items4.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            items4.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            items4.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            items4.Add(new SelectListItem { Text = "Other", Value = "Other" });
            items4.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.TargetLocation = items4;
            List<SelectListItem> items5 = new List<SelectListItem>();
            items5.Add(new SelectListItem { Text = "Mon-Fri", Value = "Mon-Fri" });
            items5.Add(new SelectListItem { Text = "Mon-Sun", Value = "Mon-Sun" });
            items5.Add(new SelectListItem { Text = "Fri-Sun", Value = "Fri-Sun" });
            items5.Add(new SelectListItem { Text = "Sat-Sun", Value = "Sat-Sun" });
            items5.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CampaignSchedule = items5;
            CampaignDto model = new CampaignDto();
            model.CompanyName = "Send In";
            model.CampaignTotal = 0.0;
            return View(model);
        }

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
            CampaignManager.AddCampaign(campaign);
            return RedirectToRoute(new { controller = "Open", action = "Open", accountNumber = campaign.AccountNumber });
        }

        [HttpGet]
        public ActionResult Advertise(string accountNumber)
        {
            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Text = "Midwest", Value = "Midwest" });
            items.Add(new SelectListItem { Text = "South", Value = "South" });
            items.Add(new SelectListItem { Text = "EastCoast", Value = "EastCoast" });
            items.Add(new SelectListItem { Text = "WestCoast", Value = "WestCoast" });
            items.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Market = items;

            List<SelectListItem> items2 = new List<SelectListItem>();
            items2.Add(new SelectListItem { Text = "Soucing", Value = "Soucing" });
            items2.Add(new SelectListItem { Text = "Directory", Value = "Directory" });
            items2.Add(new SelectListItem { Text = "Procurement", Value = "Procurement" });
            items2.Add(new SelectListItem { Text = "Contracting", Value = "Contracting" });
            items2.Add(new SelectListItem { Text = "Payment", Value = "Payment" });
            items2.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Placement = items2;
            AdvertiseDto model = new AdvertiseDto();
            model.EstimatedTotal = 0.0;
            model.Tax = 0.0;
            model.PricePerService = 0.0;
            model.ButtonValue = "HGTRFVH";
            return View(model);
        }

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

        public ActionResult MarketingStation()
        {
            return View();
        }

        private string createASeed()
        {
            Random random = new Random();
            random.Next(59864343, 87395235);
            int num = random.Next();
            return string.Format("{0: 00000000}", num);
        }
    }
}
