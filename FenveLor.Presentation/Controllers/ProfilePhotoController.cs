/*
 * Takes profile image uploads for an account. The GET actions render the upload pages. The POST
 * checks that a file arrived and that its extension maps to an image MIME type. It then saves the
 * file under ~/ProfileImage with a random name, records the path through PhotoManager, and
 * redirects to the business account page with a thank-you message.
 */
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class ProfilePhotoController : Controller
    {
        // GET: ProfilePhoto
        public ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        // GET: SinglePhotoSubmission
        public ActionResult SinglePhotoSubmission(Guid? id, string accountNumber)
        {
            PhotoDto photoModel = new PhotoDto();
            photoModel.PhotoID = "TestId";
            photoModel.AccountNumber = accountNumber;

            photoModel.ProfileImage = photoModel.ProfileImage;

            return View();
        }

        [HttpGet]
        // GET: PhotoSubmission
        public ActionResult PhotoSubmission(Guid? id, string accountNumber)
        {
            // The model carries the account number from the request into the view.
            PhotoDto photoModel = new PhotoDto();
            photoModel.PhotoID = "TestId";
            photoModel.AccountNumber = accountNumber;

            photoModel.ProfileImage = photoModel.ProfileImage;

            return View(photoModel);
        }

        // POST: PhotoSubmission
        [HttpPost]
        public ActionResult PhotoSubmission(HttpPostedFileBase file, PhotoDto prof, Guid? id, string accountNumber)
        {
            // The file is null when the form posted no file part. The posted model is shown again
            // with a prompt.
            if (file == null)
            {
                ViewBag.Message = "Please choose an image file";
                return View(prof);
            }

            // Save data to database also; a new name per upload keeps one account's file from
            // replacing another's.
            var fileName = Path.GetFileName(file.FileName);
            // Path.GetFileName removes any directory part from the client's name, so only the
            // extension is kept. With the "N" format the Guid is 32 hex digits without hyphens, so
            // "me.JPG" becomes that string followed by ".JPG".
            var path = Path.Combine(Server.MapPath("~/ProfileImage"), Guid.NewGuid().ToString("N") + Path.GetExtension(fileName));
            PhotoDto photoModel = new PhotoDto();
            photoModel.PhotoID = "TestId";
            photoModel.AccountNumber = accountNumber;
            photoModel.FullImagePath = path;

            try
            {
                // The check uses only the file name's extension, not the bytes. For example,
                // "a.png" maps to image/png and is accepted, while "a.txt" maps to text/plain and
                // is refused. The file is saved before the database record is added, so if
                // AddPhotoSubmission throws, the file stays on disk and the user goes to the error
                // page.
                if (MimeMapping.GetMimeMapping(fileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase))
                {
                    file.SaveAs(path);
                    PhotoManager.AddPhotoSubmission(photoModel);
                }
                else
                {
                    ViewBag.Message = "Please choose an image file";
                    return View(prof);
                }
            }
            catch (Exception ex)
            {
                // The message is kept only in a local. The user is sent to the general error page.
                string exceptionMessage = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "GeneralError" });
            }

            // TempData survives this redirect so the account page can show the message once.
            // PhotoID and AccountNumber travel as the id and accountNumber route values.
            TempData["Message"] = "Thank-You for your submission";
            return RedirectToRoute(new { controller = "TribalBusiness", action = "BusinessAccount", id = photoModel.PhotoID, accountNumber = photoModel.AccountNumber });
        }
    }
}
