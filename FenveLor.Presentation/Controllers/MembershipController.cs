/*
 * Drives member sign-up and profile creation. Each GET action fills ViewBag with fixed drop-down
 * lists and renders the form. The matching POST copies chosen fields from the bound DTO into a
 * fresh one, stamps an ID and dates, saves it through the static MembershipManager, and redirects.
 * The account number travels as a route value: the sign-up POST receives it and hands it to
 * MemberConfirmation, and the profile POST passes it on to ProfilePhoto.PhotoSubmission. An
 * exception from the manager sends the browser to Errors/DatabaseError instead.
 */
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web.Mvc;
using JaldeBex;

namespace FenveLor.Presentation.Controllers
{
    public class MembershipController : Controller
    {
        //
        // GET: /Membership/
        public ActionResult Index()
        {
            return View();
        }


        public ActionResult MyMembershipWorkstation(FormCollection collection, string accountNumber)
        {
            return View();
        }




        [HttpGet]
        public ActionResult MemberSignUp(string accountNumber)
        {
            // Each list ends with a "Make a selection" item marked Selected, so that placeholder
            // is preselected. Its Value equals its Text, so a field left unchanged posts the
            // literal "Make a selection".
            List<SelectListItem> LocationItems = new List<SelectListItem>();
     LocationItems.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            LocationItems.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            LocationItems.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            LocationItems.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            LocationItems.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            LocationItems.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            LocationItems.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            LocationItems.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            LocationItems.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            LocationItems.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            LocationItems.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            LocationItems.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            LocationItems.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            LocationItems.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            LocationItems.Add(new SelectListItem { Text = "Other", Value = "Other" });
            LocationItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            // Lists reach the view only through ViewBag keys, here Location and below MemberType.
            // For the POST to bind them, the posted field names must match the MembershipDto
            // properties Location and MemberType.
            ViewBag.Location = LocationItems;


            // Values are stored verbatim in MembershipDto.MemberType, so changing an item's Value
            // changes what gets saved, while Text only changes what is shown.
            List<SelectListItem> MemberTypeItems = new List<SelectListItem>();
            MemberTypeItems.Add(new SelectListItem { Text = "Induvidual Benefiting Member", Value = "Induvidual Benefiting Member" });
            MemberTypeItems.Add(new SelectListItem { Text = "Induvidual Active Member", Value = "Induvidual Active Member" });
            MemberTypeItems.Add(new SelectListItem { Text = "Institution", Value = "Institution" });
            MemberTypeItems.Add(new SelectListItem { Text = "Foundation", Value = "Foundation" });
            MemberTypeItems.Add(new SelectListItem { Text = "Business", Value = "Business" });
            MemberTypeItems.Add(new SelectListItem { Text = "Other", Value = "Other" });
            MemberTypeItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.MemberType = MemberTypeItems;

            return View();
        }


        [HttpPost]
        public ActionResult MemberSignUp(FormCollection collection, MembershipDto mem, string accountNumber)
        {
            // A new DTO is built rather than saving the bound one, so only the properties copied
            // below reach MembershipManager. Anything else posted on MembershipDto is dropped.
            MembershipDto membershipSignUP = new MembershipDto();
            // This is a fixed literal, so every sign-up carries the same MemberShipID, and that
            // value is what the confirmation redirect sends as id.
            membershipSignUP.MemberShipID = "TestId";
            // The account number is taken from the accountNumber parameter, not from the bound
            // DTO, so it must arrive alongside the form.
            membershipSignUP.AccountNumber = accountNumber;
            membershipSignUP.MemberType = mem.MemberType;
            membershipSignUP.FirstName = mem.FirstName;
            membershipSignUP.LastName = mem.LastName;
            membershipSignUP.Address = mem.Address;
            membershipSignUP.Phone = mem.Phone;
            membershipSignUP.Zip = mem.Zip;
            membershipSignUP.Email = mem.Email;
            membershipSignUP.Location = mem.Location;
            membershipSignUP.CreationDate = DateTime.Now;
            membershipSignUP.MembershipStartDate = DateTime.Now;
            // The end date is three calendar months after the start. AddMonths clamps to the last
            // day of the target month, so a start on the 31st that lands in a 30-day month ends on
            // the 30th.
            membershipSignUP.MembershipEndDate = DateTime.Now.AddMonths(3);

            try
            {
                // An exception of any type thrown here is caught below and replaces the
                // confirmation with the Errors/DatabaseError page.
                MembershipManager.AddMembership(membershipSignUP);
            }
            catch(Exception ex)
            {
                string message = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }
          
            // This is post-redirect-get: the browser lands on MemberConfirmation with id and
            // accountNumber as route values, so refreshing the confirmation does not add the
            // membership again.
            return RedirectToRoute(new { controller = "Membership", action = "MemberConfirmation", id = membershipSignUP.MemberShipID,  accountNumber = membershipSignUP.AccountNumber});

        }


        public ActionResult MemberConfirmation()
        {

            return View();

        }


        // This controller is for after a new membership has been created
        // by the member

        [HttpGet]
        public ActionResult MemberProfile(string accountNumber)
        {
            // The placeholder pattern is the same as in sign-up. The chosen Value is saved as
            // posted text into MemberProfileDto.MemberFocus.
            List<SelectListItem> MemberFocusItems = new List<SelectListItem>();
            MemberFocusItems.Add(new SelectListItem { Text = "Public Administration", Value = "Public Administration" });
            MemberFocusItems.Add(new SelectListItem { Text = "HealthCare", Value = "HealthCare" });
            MemberFocusItems.Add(new SelectListItem { Text = "Education", Value = "Education" });
            MemberFocusItems.Add(new SelectListItem { Text = "Business development", Value = "Business development" });
            MemberFocusItems.Add(new SelectListItem { Text = "Housing", Value = "Housing" });
            MemberFocusItems.Add(new SelectListItem { Text = "Other", Value = "Other" });
            MemberFocusItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.MemberFocus = MemberFocusItems;


            List<SelectListItem> MemberTypeItems = new List<SelectListItem>();
            MemberTypeItems.Add(new SelectListItem { Text = "Induvidual Benefiting Member", Value = "Induvidual Benefiting Member" });
            MemberTypeItems.Add(new SelectListItem { Text = "Induvidual Active Member", Value = "Induvidual Active Member" });
            MemberTypeItems.Add(new SelectListItem { Text = "Institution", Value = "Institution" });
            MemberTypeItems.Add(new SelectListItem { Text = "Foundation", Value = "Foundation" });
            MemberTypeItems.Add(new SelectListItem { Text = "Business", Value = "Business" });
            MemberTypeItems.Add(new SelectListItem { Text = "Other", Value = "Other" });
            MemberTypeItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.MemberType = MemberTypeItems;
            return View();
        }

        [HttpPost]
        public ActionResult MemberProfile(FormCollection collection, MemberProfileDto prof, string accountNumber)
        {
            // As in sign-up, only AccountNumber, ScreenName, MemberFocus and the stamps set here
            // reach AddMemberProfile. The profile ID is the same fixed literal for every profile.
            MemberProfileDto insertProfile = new MemberProfileDto();
            insertProfile.MemberProfileID = "TestId";
            insertProfile.AccountNumber = accountNumber;
            insertProfile.ScreenName = prof.ScreenName;
            insertProfile.MemberFocus = prof.MemberFocus;
            insertProfile.CreationDate = DateTime.Now;


            try
            {
                MembershipManager.AddMemberProfile(insertProfile);
            }
            catch(Exception ex)
            {
                string message = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // On success the flow continues to photo submission rather than to a confirmation
            // page, carrying the profile ID and account number forward.
            return RedirectToRoute(new { controller = "ProfilePhoto", action = "PhotoSubmission",id = insertProfile.MemberProfileID, accountNumber = insertProfile.AccountNumber});
        }



        //
        // GET: /Membership/EditMemberProfile/5
        [HttpGet]
        public ActionResult EditMemberProfile(Guid? id, string accountNumber)
        {
            return View();
        }

        //
        // POST: /Membership/EditMemberProfile/5
        [HttpPost]
        public ActionResult EditMemberProfile(FormCollection collection, Guid? id, string accountNumber)
        {

            // This returns the edit view directly instead of redirecting, so a browser refresh
            // after this post resubmits the form.
            return View();
        }


        //
        // Not an action: the GET above serves /Membership/EditMemberProfile/5
        [NonAction]
        public ActionResult EditMemberProfile(Guid? id, FormCollection collection, string AcctNumber, string accountNumber)
        {
            // [NonAction] keeps MVC routing from selecting this overload, so it runs only when
            // called as an ordinary method. The route key accountNumber takes its value from the
            // AcctNumber argument, not from the accountNumber parameter.
            return RedirectToRoute(new { controller = "BusinessProfile", action = "EditBusinessProfile", accountNumber = AcctNumber });
        }

    
    }
}
