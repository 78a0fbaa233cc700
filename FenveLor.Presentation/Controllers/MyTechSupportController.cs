/*
 * Takes support requests from a web form. The GET action fills ViewBag with fixed drop-down lists
 * for company, support type, location and contact time, then renders the form. The POST copies the
 * bound fields into a new DTO with a random ticket number and emails the ticket and problem text
 * using SMTP settings read from appSettings. It then saves the request through the static
 * SupportManager and redirects to SupportConfirmation with the ticket number. An exception
 * escaping either the mail or the save step redirects to Errors/DatabaseError.
 */
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class MyTechSupportController : Controller
    {
        //
        // GET: /MyTechSupport/
        public ActionResult Index()
        {
            return View();
        }


        public ActionResult MySupport()
        {

            List<SelectListItem> CompanyItems = new List<SelectListItem>();
           
            // Like every list here, Value equals Text, so the displayed text is exactly what binds
            // into SupportDto.Company on post.
            CompanyItems.Add(new SelectListItem { Text = "Contoso Mobile", Value = "Contoso Mobile" });
            CompanyItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Company = CompanyItems;


            List<SelectListItem> SupportTypeItems = new List<SelectListItem>();

            SupportTypeItems.Add(new SelectListItem { Text = "Customer Service", Value = "Customer Service" });
            SupportTypeItems.Add(new SelectListItem { Text = "Technical Support", Value = "Technical Support" });
            SupportTypeItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.SupportType = SupportTypeItems;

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
            ViewBag.Location = LocationItems;


            List<SelectListItem> ContactTimeItems = new List<SelectListItem>();

            ContactTimeItems.Add(new SelectListItem { Text = "Mornings", Value = "Mornings" });
            ContactTimeItems.Add(new SelectListItem { Text = "Afternoon", Value = "Afternoon" });
            ContactTimeItems.Add(new SelectListItem { Text = "Evening", Value = "Evening" });
            ContactTimeItems.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.ContactTime = ContactTimeItems;




            SupportDto support = new SupportDto();

            support.SupportID = support.SupportID;
            support.Company = support.Company;
            support.SupportType = support.SupportType;
            support.FirstName = support.FirstName;
            support.LastName = support.LastName;
            support.Location  = support.Location;
            support.ContactPhone = support.ContactPhone ;
            support.ContactEmail = support.ContactEmail ;
            support.ContactTime = support.ContactTime ;
            support.Problem = support.Problem;

            // The form is rendered with a newly constructed SupportDto as its model.
            return View(support);
        }

        

        [HttpPost]
        public ActionResult MySupport(FormCollection collection, SupportDto support)
        {
            SupportDto supp = new SupportDto();
            // The ticket number from createATicketNumber is used three times: in the email text,
            // in the saved record, and as the ticketNumber route value of the confirmation
            // redirect.
            supp.SupportID = createATicketNumber();
            supp.Company = support.Company;
            supp.SupportType = support.SupportType;
            supp.FirstName = support.FirstName;
            supp.LastName = support.LastName;
            supp.Location = support.Location;
            supp.ContactPhone = support.ContactPhone;
            supp.ContactEmail = support.ContactEmail;
            supp.ContactTime = support.ContactTime;
            supp.Problem = support.Problem;
            
           

            try
            {
                // The email goes out before the save. If AddSupport throws, the help desk has
                // already been mailed a ticket while the user is redirected to DatabaseError.
                sendEmail("Support has been requested from a client. Ticket " + supp.SupportID + ": " + supp.Problem);
                SupportManager.AddSupport(supp);
                return RedirectToRoute(new { controller = "MyTechSupport", action = "SupportConfirmation", ticketNumber = supp.SupportID });
            }
            catch
            {
                // This is also reached when sendEmail throws, which happens only for failures
                // outside its own try, such as a missing or non-numeric SmtpPort or a missing or
                // non-boolean SmtpSsl setting.
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }
        }

        /// <summary>
        /// Sends one mail with the given body to the help-desk mailbox. Host, port and SSL flag
        /// come from the appSettings keys SmtpHost, SmtpPort and SmtpSsl and are parsed on every
        /// call. A failure during Send is caught and not rethrown, so the caller carries on as if
        /// the mail went out.
        /// </summary>
        public static void sendEmail(string emailBody)
        {
            MailMessage mail = new MailMessage("helpdesk@mail.example", "helpdesk@mail.example");
            mail.Subject = "Support Request";
            mail.Body = emailBody;

            SmtpClient smtp = new SmtpClient(System.Configuration.ConfigurationManager.AppSettings["SmtpHost"], int.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]));
            smtp.Credentials = new NetworkCredential
            {
                UserName = "helpdesk@mail.example",
                Password = "YOUR_SMTP_PASSWORD"
            };

            smtp.EnableSsl = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpSsl"]);
            try
            {
                smtp.Send(mail);
            }
            catch(Exception ex)
            {
                string message = ex.Message;
            }
        }

        /// <summary>
        /// Renders the confirmation page; ticketNumber is bound from the route value set by the
        /// MySupport redirect.
        /// </summary>
        public ActionResult SupportConfirmation(string ticketNumber)
        {
            return View();


        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies between 59864343 and 87395234
        /// and always has eight digits, and the zero padding never adds digits. The custom format
        /// begins with a space, which .NET copies as a literal, so 60000000 becomes " 60000000"
        /// with a leading space.
        /// </summary>
        private string createATicketNumber()
        {
            var ticket = new Random();
            int holdingNumber = ticket.Next(59864343, 87395235);
            string returnThisNumber = String.Format("{0: 00000000}", holdingNumber);
            return returnThisNumber;
        }
        string smtpPassword = "YOUR_PASSWORD";


    }


}
