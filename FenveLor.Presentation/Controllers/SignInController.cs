/*
 * Walks a new business account through sign-up: CreateAccount stores a login under freshly
 * generated random numbers, then CompanyEntry, CompanyInfo and DirectoryPhoto each prefill from
 * the stored login, save their own record and redirect to the next step. The account number is the
 * only state carried between steps, passed as a route value on every redirect and used by the GET
 * actions to reload the login. Splash sends an existing account to its store or business profile
 * depending on a posted selection. Account numbers, login IDs and seeds all come from
 * nextRandomNumber, which draws from a cryptographic generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Helpers;
 using System.Web.Mvc;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using JaldeBex.Domain.Managers;

namespace FenveLor.Presentation.Controllers
{
    public class SignInController : Controller
    {
        // GET: SignIn
        public ActionResult Index()
        {
            return View();
        }

        // GET: SignIn/Details/5
        public ActionResult Details(int id)
        {
            return View();
        }

        // GET: SignIn/Create
        public ActionResult Create()
        {
            return View();
        }

        // POST: SignIn/Create
        [HttpPost]
        public ActionResult Create(FormCollection collection)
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

        // GET: SignIn/Edit/5
        public ActionResult Edit(int id)
        {
            return View();
        }

        // POST: SignIn/Edit/5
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

        // GET: SignIn/Delete/5
        public ActionResult Delete(int id)
        {
            return View();
        }

        // POST: SignIn/Delete/5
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

        [HttpGet]
        public ActionResult CreateAccount(string accountNumber)
        {
            return View();
        }

        /// <summary>
        /// Builds the stored login from two independent random draws, one for the account number
        /// and one for the login ID, and takes the user name, password and email from the posted
        /// model. The status is fixed at New before LogInManager.AddLogIn saves it.
        /// </summary>
        [HttpPost]
        public ActionResult CreateAccount(FormCollection collection, LogInDto logIn, string accountNumber)
        {
            // createAccountNumber returns a new DTO with only AccountNumber set, so every other
            // field must be filled in below before saving.
            LogInDto account = createAccountNumber(logIn);
            account.LogInID = createLogIn();
            account.UserName = logIn.UserName;
            account.PassWord = logIn.PassWord;
            account.Email = logIn.Email;
            account.AccountStatus = AccountStatus.New;

            LogInManager.AddLogIn(account);

            // The redirect uses the account number generated above, not the accountNumber
            // parameter, because the new number exists only after generation.
            return RedirectToRoute(new { controller = "SignIn", action = "MembershipFull", accountNumber = account.AccountNumber });
        }

        [HttpGet]
        public ActionResult SignIn(string accountNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult SignIn(FormCollection collection, LogInDto logIn, string accountNumber)
        {
            
                // Redirects to CheckAccountEmail whatever was posted; no credentials are read or
                // checked in this action.
                return RedirectToRoute(new { controller = "SignIn", action = "CheckAccountEmail" });
            
        }
        [HttpGet]
        public ActionResult ExistingAccount(string accountNumber)
        {
            // Loads the stored login for the query-string account number; its ID and number are
            // copied into a new DTO, and the view is rendered without a model.
            LogInDto params_ = LogInManager.GetMyAccount(accountNumber);

            LogInDto exiting = new LogInDto();
            exiting.LogInID = params_.LogInID;
            exiting.AccountNumber = params_.AccountNumber;

            return View();
        }

        [HttpPost]
        public ActionResult ExistingAccount(FormCollection collection, LogInDto logIn, string accountNumber)
        {
            LogInDto account = new LogInDto();
            // The posted account number is used to look up the business entry; the login ID here
            // comes from a new random draw rather than from a stored record.
            account.LogInID = createLogIn();
            account.AccountNumber = logIn.AccountNumber;
            CompanyEntryDto entryBusiness = CompanyEntryManager.GetABusiness(account.AccountNumber);
            
            
            return View();
        }

        [HttpGet]
        public ActionResult Splash(string accountNumber)
        {
            SplashDto splash = new SplashDto();
            splash.AccountNumber = accountNumber;
            // Looks up the business entry for the account number from the query string, which the
            // model and the redirects in the POST action carry forward.
            CompanyEntryDto entry = CompanyEntryManager.GetABusiness(splash.AccountNumber);
                SplashDto splashDto = new SplashDto();
                splashDto.AccountNumber=accountNumber;
                // An account that has not entered its business yet has no entry.
                splashDto.CompanyName=entry?.CompanyName;
                splashDto.Address=entry?.Address;
                splashDto.Location=entry?.Location;
                splashDto.MyProfile = splashDto.MyProfile;
                splashDto.MyPage=splashDto.MyPage;
            return View(splashDto);
        }

        /// <summary>
        /// Routes on SelectedAreas: "1" goes to the account's store page and "2" to its business
        /// profile, each only if a matching record is found, otherwise to an Errors page. For
        /// example, "2" with no stored business entry makes profileCheck return null and leads to
        /// Errors/NoProfileFound. Any other non-empty value falls through to the bare view at the
        /// end.
        /// </summary>
        [HttpPost]
        public ActionResult Splash(FormCollection collection, SplashDto splash, string accountNumber)
        {
            // A null or empty selection redisplays the posted model with a message, so the fields
            // the user saw stay filled in.
            if (string.IsNullOrEmpty(splash.SelectedAreas))
            {
                ViewBag.Message = "Please make a Selection"; 
                return View(splash);
            }
            
            SplashDto entry_ = new SplashDto();
            entry_.SplashID = splash.SplashID;
            entry_.AccountNumber = splash.AccountNumber;
            entry_.RequisitionNumber = splash.RequisitionNumber;
            entry_.CompanyName = splash.CompanyName;
            entry_.Address = splash.Address;
            entry_.Location = splash.Location;

                if (splash.SelectedAreas == "1")
                {
                    // findMyPage returns whatever the manager finds; a null result or one without
                    // an account number counts as no page.
                    BitPageDto searchResult = findMyPage(accountNumber);
                    if (searchResult == null || string.IsNullOrEmpty(searchResult.AccountNumber))
                    {
                        return RedirectToRoute(new { controller = "Errors", action = "NoBitPageFound", accountNumber });
                    }

                    if (!string.IsNullOrEmpty(searchResult.AccountNumber))
                    {
                        // The route value is the accountNumber parameter, not
                        // splash.AccountNumber.
                        return RedirectToRoute(new { controller = "TribalStore", action = "MyStore", accountNumber });
                    }
                    else
                    {
                        return View(splash);
                    }
                }
                if (splash.SelectedAreas == "2")
                {
                    // profileCheck yields null whenever no business entry exists, so this branch
                    // needs a saved CompanyEntry to reach the profile page.
                    BitPageDto searchResult = profileCheck(accountNumber);
                    if (searchResult == null || string.IsNullOrEmpty(searchResult.AccountNumber))
                    {
                        return RedirectToRoute(new { controller = "Errors", action = "NoProfileFound", accountNumber });
                    }
                    if (!string.IsNullOrEmpty(searchResult.AccountNumber))
                    {
                        return RedirectToRoute(new { controller = "TribalBusiness", action = "BusinessProfile", accountNumber });
                    }
                    else
                    {
                        return View(splash);
                    }
                }
             
            
            return View();
        }
        [HttpGet]
        public ActionResult CompanyEntry(string accountNumber)
        {
            // Each item's Value equals its Text, so the chosen city string itself is what gets
            // posted; "Make a selection" is added last but marked Selected, so it shows first.
            List<SelectListItem> loType = new List<SelectListItem>();
                loType.Add(new SelectListItem() { Text = "Dallas,Tx", Value = "Dallas,Tx", });
                loType.Add(new SelectListItem() { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
                loType.Add(new SelectListItem() { Text = "Washington,D.C", Value = "Washington,D.C" });
                loType.Add(new SelectListItem() { Text = "Miami,FL", Value = "Miami,FL" });
                loType.Add(new SelectListItem() { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
                loType.Add(new SelectListItem() { Text = "Atlanta,GA", Value = "Atlanta,GA" });
                loType.Add(new SelectListItem() { Text = "Chicago,IL", Value = "Chicago,IL" });
                loType.Add(new SelectListItem() { Text = "Baltimore,MD", Value = "Baltimore,MD" });
                loType.Add(new SelectListItem() { Text = "Detroit,MI", Value = "Detroit,MI" });
                loType.Add(new SelectListItem() { Text = "St Louis,MO", Value = "St Louis,MO" });
                loType.Add(new SelectListItem() { Text = "New York,NY", Value = "New York,NY" });
                loType.Add(new SelectListItem() { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
                loType.Add(new SelectListItem() { Text = "Houston,TX", Value = "Houston,TX" });
                loType.Add(new SelectListItem() { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
                loType.Add(new SelectListItem() { Text = "Other", Value = "Other" });
                loType.Add(new SelectListItem() { Text = "Make a selection", Value = "Make a selection", Selected = true });
                ViewBag.Location = loType;
            

            // The new entry reuses the stored login's ID as its CompanyEntryID and copies the
            // account and requisition numbers, tying the business entry to that login.
            LogInDto params_ = LogInManager.GetMyAccount(accountNumber);
            CompanyEntryDto entry = new CompanyEntryDto();
            entry.CompanyEntryID = params_.LogInID;
            entry.AccountNumber = params_.AccountNumber;
            entry.RequisitionNumber = params_.RequisitionNumber;
            return View(entry);
        }

        [HttpPost]
        public ActionResult CompanyEntry(FormCollection collection, CompanyEntryDto entry, string accountNumber)
        {
            // Copies the posted fields into a fresh DTO; State is not taken from the form and is
            // always saved as "Not Defined".
            CompanyEntryDto entry_ = new CompanyEntryDto();
            entry_.CompanyEntryID = entry.CompanyEntryID;
            entry_.AccountNumber = entry.AccountNumber;
            entry_.RequisitionNumber = entry.RequisitionNumber;
            entry_.CompanyName = entry.CompanyName;
            entry_.Address = entry.Address;
            entry_.Location = entry.Location;
            entry_.Zip = entry.Zip;
            entry_.BusinessPhone = entry.BusinessPhone;
            entry_.State = "Not Defined";
           

            // Any exception from AddBusiness sends the user to Errors/DatabaseError; the message
            // is kept only in a local and is not passed on.
            try
            {
                CompanyEntryManager.AddBusiness(entry_);
            }
            catch (Exception ex)
            {
                string errors = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }
            // The next step's account number comes from the posted model, not from the
            // accountNumber parameter.
            return RedirectToRoute(new { controller = "SignIn", action = "CompanyInfo", accountNumber = entry_.AccountNumber });
        }


        [HttpGet]
        public ActionResult CompanyInfo(string accountNumber)
        {
            // Each list's Value matches its Text, and each list ends with a "Make a selection"
            // item marked Selected as the initial choice.
            List<SelectListItem> bType = new List<SelectListItem>();
                bType.Add(new SelectListItem() { Text = "Automotive", Value = "Automotive" });
                bType.Add(new SelectListItem() { Text = "Transportation", Value = "Transportation" });
                bType.Add(new SelectListItem() { Text = "Cosmetology", Value = "Cosmetology" });
                bType.Add(new SelectListItem() { Text = "Apparel", Value = "Apparel" });
                bType.Add(new SelectListItem() { Text = "Child Care", Value = "Child Care" });
                bType.Add(new SelectListItem() { Text = "Beauty", Value = "Beauty" });
                bType.Add(new SelectListItem() { Text = "Car Dealership", Value = "Car Dealership" });
                bType.Add(new SelectListItem() { Text = "Restaruant", Value = "Restaruant" });
                bType.Add(new SelectListItem() { Text = "Bar", Value = "Bar" });
                bType.Add(new SelectListItem() { Text = "Motel", Value = "Motel" });
                bType.Add(new SelectListItem() { Text = "Grocer", Value = "Grocer" });
                bType.Add(new SelectListItem() { Text = "Gas", Value = "Gas" });
                bType.Add(new SelectListItem() { Text = "Retailer", Value = "Retailer" });
                bType.Add(new SelectListItem() { Text = "Cell Phones", Value = "Cell Phones" });
                bType.Add(new SelectListItem() { Text = "Banking", Value = "Banking" });
                bType.Add(new SelectListItem() { Text = "Other", Value = "Other" });
                bType.Add(new SelectListItem() { Text = "Make a selection", Value = "Make a selection", Selected = true });
                ViewBag.BusinessType = bType;

                List<SelectListItem> bHours = new List<SelectListItem>();
                bHours.Add(new SelectListItem() { Text = "9-5", Value = "9-5" });
                bHours.Add(new SelectListItem() { Text = "Other", Value = "Other" });
                bHours.Add(new SelectListItem() { Text = "Make a selection", Value = "Make a selection", Selected = true });
                ViewBag.BusinessHours = bHours;

                List<SelectListItem> bDays = new List<SelectListItem>();
                bDays.Add(new SelectListItem() { Text = "Mon-Fri", Value = "Mon-Fri" });
                bDays.Add(new SelectListItem() { Text = "Other", Value = "Other" });
                bDays.Add(new SelectListItem() { Text = "Make a selection", Value = "Make a selection", Selected = true });
                ViewBag.BusinessDays = bDays;
            
                // As in CompanyEntry, the record takes the login's ID as its own ID along with the
                // account and requisition numbers.
                LogInDto params_ = LogInManager.GetMyAccount(accountNumber);
                CompanyInfoDto info = new CompanyInfoDto();
                info.CompanyInfoID = params_.LogInID;
                info.AccountNumber = params_.AccountNumber;
                info.RequisitionNumber = params_.RequisitionNumber;
            
            return View(info);
        }

        [HttpPost]
        public ActionResult CompanyInfo(FormCollection collection, CompanyInfoDto info, string accountNumber)
        {
            // Copies every posted business field into a fresh DTO so only these fields reach
            // CompanyInfoManager.AddCompanyInfo.
            CompanyInfoDto info_ = new CompanyInfoDto();
            info_.CompanyInfoID = info.CompanyInfoID;
            info_.AccountNumber = info.AccountNumber;
            info_.RequisitionNumber = info.RequisitionNumber;
            info_.BusinessType = info.BusinessType;
            info_.BusinessHours = info.BusinessHours;
            info_.BusinessDays = info.BusinessDays;
            info_.BusinessEmail = info.BusinessEmail;
            info_.WebAddress = info.WebAddress;
            info_.ContactPersonName = info.ContactPersonName;
            info_.ContactPersonPhone = info.ContactPersonPhone;
            info_.ContactPersonEmail = info.ContactPersonEmail;    


            // A failed save goes to Errors/DatabaseError; success moves on to the photo step for
            // the same account.
            try
            {
                CompanyInfoManager.AddCompanyInfo(info_);
            }
            catch (Exception ex)
            {
                string errors = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }
            return RedirectToRoute(new { controller = "SignIn", action = "DirectoryPhoto", accountNumber = info_.AccountNumber });
        }

        [HttpGet]
        public ActionResult DirectoryPhoto(string accountNumber)
        {
            LogInDto params_ = LogInManager.GetMyAccount(accountNumber);
                PhotoDto photo = new PhotoDto();
                // The photo record takes the login's ID, a new random seed, and the account number
                // as its AssetNumber; SubmissionType is the enum member's name as text.
                photo.PhotoID = params_.LogInID;
                photo.AccountNumber = params_.AccountNumber;
                photo.Seed = createASeed();
                photo.AssetNumber = photo.AccountNumber;
                photo.RequisitionNumber = params_.RequisitionNumber;
                photo.SubmissionType=PhotoSubmissionType.Secured_Image_File.ToString();
            return View(photo);
        }

        /// <summary>
        /// With a file, reads its bytes, then separately takes the image from the request through
        /// WebImage and saves two resized copies under a shared GUID name before recording the
        /// submission. Both outcomes redirect to TribalBusiness/BitPageSeo for the same account.
        /// </summary>
        [HttpPost]
        public ActionResult DirectoryPhoto(HttpPostedFileBase myFile, PhotoDto myPhoto, string accountNumber)
        {

            LogInDto params_ = LogInManager.GetMyAccount(accountNumber);

            // The photo is optional: with no file chosen the sign-up goes on without one.
            if (myFile == null)
            {
                return RedirectToRoute(new { controller = "TribalBusiness", action = "BitPageSeo", accountNumber });
            }

                string fileName = System.IO.Path.GetFileName(myFile.FileName.ToString());
                string ext = System.IO.Path.GetExtension(myFile.FileName.ToString());
                int size = myFile.ContentLength;
                System.IO.Stream fileStream = myFile.InputStream;
                System.IO.BinaryReader br = new System.IO.BinaryReader(fileStream);
                // Reads the whole upload into memory; ContentLength gives its size in bytes, which
                // is stored alongside the raw data.
                Byte[] bytImage = br.ReadBytes((Int32)fileStream.Length);
            

            WebImage img = null;
            string FileName = "";

            string ProductImagePath = "";
            string ThumbnailPath = "";
            // WebImage.GetImageFromRequest returns null when the request carries no image, in
            // which case no files are written and no submission is stored.
            img = WebImage.GetImageFromRequest();// get the image from the http request
            if (img != null)
            {
                // The "N" format gives 32 hex digits with no hyphens, so an upload named photo.jpg
                // is saved as that GUID plus ".jpg", and two uploads with the same name do not
                // overwrite each other.
                FileName = Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(System.IO.Path.GetFileName(img.FileName));
                ProductImagePath = "/ProductImages/" + FileName;

                // Resize the image to 225 by 100 pixels
                img.Resize(225, 100, false, false);
                // Save the resized image to the product images folder
                img.Save("~\\" + ProductImagePath, null, true);

                var ProductImageFullPath = ProductImagePath;
                ThumbnailPath = "/ProductImages/Thumbs/" + FileName;

                // Resize the image to 60 by 60 pixels
                img.Resize(60, 60, false, false);
                // Save the resized image to the thumbs folder
                img.Save("~\\" + ThumbnailPath, null, true);

                var ProductThumbPath = ThumbnailPath;

                PhotoDto photosubmission = new PhotoDto();

                #region comments
                // The record keeps both the saved file paths and the raw bytes read earlier, with
                // the ID and requisition number taken from the stored login.
                photosubmission.PhotoID = params_.LogInID;
                photosubmission.AccountNumber = myPhoto.AccountNumber;
                photosubmission.Seed = "123";
                photosubmission.AssetNumber = myPhoto.AccountNumber;
                photosubmission.RequisitionNumber = params_.RequisitionNumber;
                photosubmission.PhotoDate = DateTime.Now.AddMinutes(1);
                photosubmission.FullImagePath = ProductImageFullPath;
                photosubmission.FullThumbPath = ProductThumbPath;
                photosubmission.SubmissionType = "Business Photo";
                photosubmission.ImageData = bytImage;
                photosubmission.ImageSize = size;
                photosubmission.ImageStory = "Any Story";

               
                #endregion

                PhotoManager.AddPhotoSubmission(photosubmission);
                

            }
            // TempData survives the redirect for the next request; the message is set whether or
            // not an image was saved.
            TempData["Message"] = "Thank-You for your submission";
            return RedirectToRoute(new { controller = "TribalBusiness", action = "BitPageSeo", accountNumber });
        }

        public ActionResult SubmissionConfirmation()
        {
            return View();
        }

        [HttpGet]
        public ActionResult MembershipFull(string accountNumber)
        {
            return View();
        }

        [HttpGet]
        public ActionResult CheckAccountEmail(string accountNumber)
        {
            return View();
        }

        /// <summary>
        /// Returns a new DTO with only AccountNumber set; the argument's values are not copied into
        /// it.
        /// </summary>
        private LogInDto createAccountNumber(LogInDto clientAccount)
        {
            LogInDto account = new LogInDto();
            // The format pads to at least eight digits: 42 becomes "00000042", while 1234567890
            // stays "1234567890", so numbers run from 8 to 10 digits.
            account.AccountNumber = string.Format("{0:00000000}", nextRandomNumber());
            return account;
        }

        private string createLogIn()
        {
            string logIn = string.Format("{0:00000000}", nextRandomNumber());
            return logIn;
        }

        private string createASeed()
        {
            string seed = string.Format("{0:00000000}", nextRandomNumber());
            return seed;
        }

        /// <summary>
        /// Turns four random bytes into an int and masks off the sign bit, so the result lies in 0
        /// to 2147483647; bytes FF FF FF FF give -1, which the mask turns into 2147483647. Each
        /// call creates and disposes its own generator.
        /// </summary>
        private static int nextRandomNumber()
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToInt32(bytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// Loads the business entry, company info and photo for the account. The explicit throw
        /// fires only when all three are null, but a null entry with either of the others present
        /// also throws when entry is read; both cases are caught and give null. So a profile comes
        /// back, with the entry's account and requisition numbers, only when a business entry
        /// exists. Exceptions of other types propagate to the caller.
        /// </summary>
        private BitPageDto profileCheck(string accountNumber)
        {
            try
            {
                CompanyEntryDto entry = CompanyEntryManager.GetABusiness(accountNumber);
                CompanyInfoDto info = CompanyInfoManager.GetACompanyInfo(accountNumber);
                PhotoDto photo = PhotoManager.GetAPhotoSubmission(accountNumber);
                if (entry == null && info == null && photo == null)
                {
                    throw new NullReferenceException("No Profile found");
                }
                BitPageDto profile = new BitPageDto();
                profile.AccountNumber = entry.AccountNumber;
                profile.RequisitionNumber = entry.RequisitionNumber;
                return profile;
            }
            catch (NullReferenceException ex)
            {
                string errors = ex.Message;
            }
            return null;
        }

        private BitPageDto findMyPage(string accountNumber)
        {
            // Wraps the account number in a BitPageDto query and returns BitePageManager's result
            // unchanged; callers handle a null result.
            BitPageDto params_ = new BitPageDto();
            params_.AccountNumber = accountNumber;
            BitPageDto searchResult = BitePageManager.GetABit(params_);
            return searchResult;
        }
    }
}
