/*
 * Walks a tribal business through setting up its page. Each of the four page-setup POSTs copies
 * the bound DTO into a fresh one, checks consent, saves through a static manager and redirects to
 * the next step, carrying accountNumber as a route value. The flow runs WebEntry, BitPageSeo,
 * BitPageSet, CreateBitPage and back to MyBusinessWorkstation, and a save that throws is sent to
 * the Errors controller's DatabaseError action instead. BusinessAccount fills dropdown lists for
 * its form and records a new account, and AccountConfirmation echoes the account number back. The
 * public format helpers build map-address, phone and URL text in new DTOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using JaldeBex.Domain.Managers;

namespace FenveLor.Presentation.Controllers
{

    /// <summary>
    /// Holds no fields; the steps share data only through the accountNumber route value and what
    /// the managers store.
    /// </summary>
    public class TribalBusinessController : Controller
    {
        //
        // GET: /TribalBusiness/
        public ActionResult Index()
        {
            return View();
        }

        //
        // GET: /TribalBusiness/Details/5
        public ActionResult Details(int id)
        {
            return View();
        }

        //
        // GET: /TribalBusiness/Create
        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /TribalBusiness/Create
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            // The scaffolded Create, Edit and Delete POSTs ignore their form data and id and
            // redirect to Index; the catch branch would redisplay the form if the redirect threw.
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /TribalBusiness/Edit/5
        public ActionResult Edit(int id)
        {
            // Edit and Delete GETs take an id but pass nothing to their views.
            return View();
        }

        //
        // POST: /TribalBusiness/Edit/5
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /TribalBusiness/Delete/5
        public ActionResult Delete(int id)
        {
            return View();
        }

        //
        // POST: /TribalBusiness/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /TribalBusiness/MyBusinessWorkstation

        public ActionResult MyBusinessWorkstation(FormCollection collection, string accountNumber)
        {
            // Has no [HttpGet], so any verb reaches it; a successful save in CreateBitPage
            // redirects here.
            return View();
        }

        //
        // GET: /TribalBusiness/BusinessProfile
        [HttpGet]
        public ActionResult BusinessProfile(FormCollection collection, string accountNumber)
        {
            return View();
        }

        //
        // GET: /TribalBusiness/WebEntry
        [HttpGet]
        public ActionResult WebEntry(string accountNumber)
        {
            return View();
        }

        //
        // POST: /TribalBusiness/WebEntry
        [HttpPost]
        public ActionResult WebEntry(FormCollection collection, WebEntryDto web, string accountNumber)
        {
            // Copies the bound fields into a new DTO so that OnLine is forced to false whatever
            // the form posted.
            WebEntryDto webView = new WebEntryDto();

            webView.WebEntryID = web.WebEntryID;
            webView.AccountNumber = web.AccountNumber;
            webView.RequisitionNumber = web.RequisitionNumber;
            webView.OnLine = false;
            webView.WebsiteName = web.WebsiteName;
            webView.WebsiteAddress = web.WebsiteAddress;
            webView.Consent = web.Consent;

            // Without consent nothing is saved: the same view is redisplayed with the copied
            // values and a message in ViewBag.Message.
            if (webView.Consent == false)
            {
                ViewBag.Message = "Please Consent to use of your website name";
                return View(webView);
            }

            try
            {
                // Save Web string information
                WebEntryManager.AddWeb(webView);
            }
            catch (Exception e)
            {
                // Any exception from the save sends the user to Errors/DatabaseError; the message
                // is held in a local but is not passed on in the route values.
                string mess = e.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // AccountNumber is passed as a route value so the next GET receives it as its
            // accountNumber argument.
            return RedirectToRoute(new { controller = "TribalBusiness", action = "BitPageSeo", AccountNumber = accountNumber });
        }

        //
        // GET: /TribalBusiness/BitPageSeo
        [HttpGet]
        public ActionResult BitPageSeo(string accountNumber)
        {
            // The BitPageSeo and BitPageSet GETs render an empty form; the accountNumber that
            // reaches them from the previous redirect is not handed to the view.
            return View();
        }

        //
        // POST: /TribalBusiness/BitPageSeo
        [HttpPost]
        public ActionResult BitPageSeo(FormCollection collection, BitePageSeoDto seo, string accountNumber)
        {
            
            // Same copy, check and save pattern as WebEntry, carrying the page's about text, tag
            // line, description and three keywords; success continues to BitPageSet.
            BitePageSeoDto bitePageSeo = new BitePageSeoDto();

            bitePageSeo.BitePageSeoID = seo.BitePageSeoID;
            bitePageSeo.AccountNumber = seo.AccountNumber;
            bitePageSeo.RequisitionNumber = seo.RequisitionNumber;
            bitePageSeo.AssetNumber = seo.AssetNumber;
            bitePageSeo.AboutUs = seo.AboutUs;
            bitePageSeo.TagLine = seo.TagLine;
            bitePageSeo.PageDescription = seo.PageDescription;
            bitePageSeo.Keyword1 = seo.Keyword1;
            bitePageSeo.Keyword2 = seo.Keyword2;
            bitePageSeo.Keyword3 = seo.Keyword3;
            bitePageSeo.Consent = seo.Consent;

            if (bitePageSeo.Consent == false)
            {
                ViewBag.Message = "Please Consent to use of your website name";
                return View(bitePageSeo);
            }
            
            try
            {
                // Save Web string information
                BitePageManager.AddSeo(bitePageSeo);
            }
            catch (Exception e)
            {
                string mess = e.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            return RedirectToRoute(new { controller = "TribalBusiness", action = "BitPageSet", AccountNumber = accountNumber });
        }

        //
        // GET: /TribalBusiness/BitPageSet
        [HttpGet]
        public ActionResult BitPageSet(string accountNumber)
        {
            return View();
        }

        //
        // POST: /TribalBusiness/BitPageSet
        [HttpPost]
        public ActionResult BitPageSet(FormCollection collection, BitePageSetDto bitSet, string accountNumber)
        {
            
            // Only BusinessType, BitPageUrl, State, Placement, Controller, Action and Consent come
            // from the form. Status fields start as the enum names UnPublished and UnNetworked,
            // and address, phone, rating and page type get fixed placeholder text.
            BitePageSetDto bitePageSet = new BitePageSetDto();

            bitePageSet.BitePageSetID = bitSet.BitePageSetID;
            bitePageSet.AccountNumber = bitSet.AccountNumber;
            bitePageSet.BitePageStatus = BitePageStatus.UnPublished.ToString();
            bitePageSet.Rating = "Pending";
            bitePageSet.NetworkStatus = NetworkStatus.UnNetworked.ToString();
            bitePageSet.BusinessType = bitSet.BusinessType;
            bitePageSet.Address = "SetMap Pending";
            bitePageSet.Location = "SetMap Pending";
            bitePageSet.Zip = "SetMap Pending";
            bitePageSet.Phone = "Pending";
            bitePageSet.MapAddress = "Pending";
            bitePageSet.PageType = "Pending";
            bitePageSet.BitPageUrl = bitSet.BitPageUrl;
            bitePageSet.State = bitSet.State;
            bitePageSet.Placement = bitSet.Placement;
            bitePageSet.Controller = bitSet.Controller;
            bitePageSet.Action = bitSet.Action;
            bitePageSet.Consent = bitSet.Consent;

            // Operations for mapping objects
            BitePageSetDto bpgAddress = formatMapAddress(bitePageSet);
            BitePageSetDto bpgPhone = formatPhone(bitePageSet);

            // The two format calls above run before this check and return new DTOs, so bitePageSet
            // is not changed by them; with the placeholders set, the map address comes out as
            // "SetMap Pending SetMap Pending SetMap Pending".
            if (bitePageSet.Consent == false)
            {
                ViewBag.Message = "Please Consent to use of your website name";
                return View(bitePageSet);
            }

            try
            {
                //Save Bite Page Set
                BitePageManager.AddSet(bitePageSet);
            }
            catch (Exception e)
            {
                string mess = e.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // Success moves on to CreateBitPage, the last page-setup step.
            return RedirectToRoute(new { controller = "TribalBusiness", action = "CreateBitPage", AccountNumber = accountNumber });
        }

        //
        // GET: /TribalBusiness/CreateBitPage
        [HttpGet]
        public ActionResult CreateBitPage(string accountNumber)
        {
            return View();
        }

        //
        // POST: /TribalBusiness/CreateBitPage
        [HttpPost]
        public ActionResult CreateBitPage(FormCollection collection, BitPageDto bitPage, string accountNumber)
        {
            // Get values from source and create object for movement
            CompanyEntryDto compDto = CompanyEntryManager.GetABusiness(accountNumber);
            CompanyInfoDto infoDto = CompanyInfoManager.GetACompanyInfo(accountNumber);
            PhotoDto photoDto = PhotoManager.GetAPhotoSubmission(accountNumber);

            // Fields come from three lookups by the route's accountNumber; compDto and infoDto are
            // dereferenced directly and the lookups run outside the try, so their failures bypass
            // the DatabaseError redirect.
            BitPageDto bitePage = new BitPageDto();

            // The page ID reuses the company entry's ID rather than a new one.
            bitePage.BitPageID = compDto.CompanyEntryID;
            bitePage.AccountNumber = compDto.AccountNumber;
            bitePage.RequisitionNumber = compDto.RequisitionNumber;
            // The directory photo is optional, so an account may have none.
            bitePage.ImageData = photoDto?.ImageData;
            bitePage.BusinessImage = photoDto?.FullImagePath;
            bitePage.BusinessName = compDto.CompanyName;
            bitePage.BusinessHours = infoDto.BusinessHours;
            bitePage.BusinessDays = infoDto.BusinessDays;
            bitePage.BusinessEmail = infoDto.BusinessEmail;

            try
            {
                // Add new bitpage                
                BitePageManager.AddBit(bitePage);
            }
            catch (Exception e)
            {
                string mess = e.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            return RedirectToRoute(new { controller = "TribalBusiness", action = "MyBusinessWorkstation", AccountNumber = accountNumber });
        }

        //
        // GET: /TribalBusiness/BusinessAccount
        [HttpGet]
        public ActionResult BusinessAccount(Guid? id, string accountNumber)
        {
            // Builds four dropdown lists for the account form, each ending in a preselected "Make
            // a selection" entry so the form opens with no real choice made; Text and Value are
            // the same string in every item.
            List<SelectListItem> tribalItems = new List<SelectListItem>();

            tribalItems.Add(new SelectListItem { Text = "Columbia", Value = "Columbia" });
            tribalItems.Add(new SelectListItem { Text = "SeaWay", Value = "SeaWay" });
            tribalItems.Add(new SelectListItem { Text = "Unity", Value = "Unity" });
            tribalItems.Add(new SelectListItem { Text = "Other", Value = "Other" });
            tribalItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            ViewBag.SelectedInstitution = tribalItems;

            List<SelectListItem> depositItems = new List<SelectListItem>();

            depositItems.Add(new SelectListItem { Text = "Checkings", Value = "Checkings" });
            depositItems.Add(new SelectListItem { Text = "Savings", Value = "Savings" });
            depositItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            ViewBag.AccountType = depositItems;

            List<SelectListItem> ownershipItems = new List<SelectListItem>();

            ownershipItems.Add(new SelectListItem { Text = "Wholly Owned", Value = "Wholly Owned" });
            ownershipItems.Add(new SelectListItem { Text = "Tribal Networked", Value = "Tribal Networked" });
            ownershipItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            ViewBag.OwnershipType = ownershipItems;

            List<SelectListItem> designateItems = new List<SelectListItem>();

            designateItems.Add(new SelectListItem { Text = "Public Administration", Value = "Public Administration" });
            designateItems.Add(new SelectListItem { Text = "Health Care", Value = "Health Care" });
            designateItems.Add(new SelectListItem { Text = "Education", Value = "Education" });
            designateItems.Add(new SelectListItem { Text = "Business development", Value = "Business development" });
            designateItems.Add(new SelectListItem { Text = "Housing", Value = "Housing" });
            designateItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            ViewBag.DesignationType = designateItems;

            return View();
        }

        //
        // POST: /TribalBusiness/BusinessAccount
        [HttpPost]
        public ActionResult BusinessAccount(FormCollection collection, TribalBusinessAccountDto acct, string accountNumber)
        {
            // Only AccountNumber, SelectedInstitution and FundAmount come from the form; the rest
            // are fixed, so every new account starts open with zero balance and opening amount, no
            // pledge and type "Checking".
            TribalBusinessAccountDto tribalView = new TribalBusinessAccountDto();

            // Every account gets this same fixed ID, and that ID is what the redirect below hands
            // to BusinessDesignationFace.
            tribalView.TribalBusinessAccountID = "TestId";
            tribalView.AccountNumber = acct.AccountNumber;
            tribalView.SelectedInstitution = acct.SelectedInstitution;
            tribalView.FundAmount = acct.FundAmount;
            tribalView.Balance = 0;
            tribalView.Pledge = false;
            tribalView.OpeningAmount = 0;
            tribalView.AccountOpen = true;
            tribalView.AccountType = "Checking";

            // There is no try here, so a failing save propagates instead of redirecting to
            // DatabaseError.
            TribalBusinessAccountManager.AddBusinessAccount(tribalView);

            return RedirectToRoute(new { controller = "Home", action = "BusinessDesignationFace", TribalBusinessAccountID = tribalView.TribalBusinessAccountID, AccountNumber = tribalView.AccountNumber });
        }

        //
        // GET: /TribalBusiness/AccountConfirmation
        [HttpGet]
        public ActionResult AccountConfirmation(string accountNumber)
        {
            // GET and POST both return a model holding only the route's account number; the POST
            // does not read the posted CommunicationDto.
            CommunicationDto model = new CommunicationDto();
            model.AccountNumber = accountNumber;

            return View(model);
        }

        //
        // POST: /TribalBusiness/AccountConfirmation
        [HttpPost]
        public ActionResult AccountConfirmation(FormCollection collection, CommunicationDto comm, string accountNumber)
        {
            CommunicationDto model = new CommunicationDto();
            model.AccountNumber = accountNumber;

            return View(model);
        }

        /// <summary>
        /// Joins the given DTO's Address, Location and Zip with single spaces and returns a new DTO
        /// whose only set property is MapAddress. The joined text is then used as a format string,
        /// so any braces in it are read as format items.
        /// </summary>
        public BitePageSetDto formatMapAddress(BitePageSetDto set)
        {
            BitePageSetDto bitePageSet = new BitePageSetDto();

            bitePageSet.Address = set.Address;
            bitePageSet.Location = set.Location;
            bitePageSet.Zip = set.Zip;

            string mapAddress = string.Format(bitePageSet.Address + " " + bitePageSet.Location + " " + bitePageSet.Zip);

            BitePageSetDto map_Address = new BitePageSetDto();

            map_Address.MapAddress = mapAddress;

            return map_Address;
        }

        /// <summary>
        /// Puts the given Phone, run through string.Format, into the Address property of a new DTO.
        /// Phone holds a string, and a string ignores a numeric custom format, so "Pending" comes
        /// back unchanged.
        /// </summary>
        public BitePageSetDto formatPhone(BitePageSetDto set)
        {
            BitePageSetDto bitePageSet = new BitePageSetDto();

            bitePageSet.Phone = set.Phone;

            string phone = string.Format("{0: (000)-000-0000}", bitePageSet.Phone);

            BitePageSetDto ph = new BitePageSetDto();

            ph.Address = phone;

            return ph;
        }

        /// <summary>
        /// Builds space-joined Address, Location and Zip text from a newly constructed BitPageDto
        /// rather than from set, so the result depends only on that type's defaults; it is returned
        /// in the Address property of another new DTO.
        /// </summary>
        public BitPageDto formatUrl(BitPageDto set)
        {
            BitPageDto bit = new BitPageDto();

            string formURL = string.Format(bit.Address + " " + bit.Location + " " + bit.Zip);

            BitPageDto url = new BitPageDto();

            url.Address = formURL;

            return url;
        }
    }
}
