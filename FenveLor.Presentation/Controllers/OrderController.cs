/*
 * Runs an MVC order checkout. GET actions fill ViewBag with dropdown lists of cities, card types,
 * carriers and shipping speeds, then render their views. POST actions copy the bound DTO fields
 * into new DTOs, pass them to OrderManager, CustomerManager, PaymentManager or ShippingManager,
 * and redirect. The one-page checkout runs Customer, then Card, then Shipping, then
 * OrderConfirmation, and each redirect carries the id just stored as the next route id.
 * CreateAOrder and PendingOrder instead make a random number with createAOrderNumber and redirect
 * to OrderConfirmation or Cart, which expose that id as ViewBag.OrderNumber. sendOrderEmail builds
 * an HTML notice around the order number and sends it through WebMail, using SMTP settings from
 * app settings and the smtpPassword field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;
using System.Net.Mail;
using System.Web.Helpers;

namespace FenveLor.Presentation.Controllers
{
    /// <summary>
    /// Every redirect in this class goes to an action of this same Order controller and passes a
    /// single id route value. So the next action's id parameter is the only data carried forward
    /// between steps.
    /// </summary>
    public class OrderController : Controller
    {
        /// <summary>
        /// Instance field whose one reader is sendOrderEmail, where it becomes WebMail.Password for
        /// the SMTP login.
        /// </summary>
        string smtpPassword = "YOUR_SMTP_PASSWORD";

        // GET: /Order/
        public ActionResult Index()
        {
            return View();
        }

        // Get: CreateAOrder
        public ActionResult CreateAOrder()
        {
            // Each dropdown list is built fresh on every request. The last item, "Make a
            // selection", has Selected = true, so the view shows it by default even though it
            // comes last. A dropdown the user leaves alone posts that text as its value.
            List<SelectListItem> Locs = new List<SelectListItem>();

            Locs.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            Locs.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            Locs.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            Locs.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            Locs.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            Locs.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            Locs.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            Locs.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            Locs.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            Locs.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            Locs.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            Locs.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            Locs.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            Locs.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            Locs.Add(new SelectListItem { Text = "Other", Value = "Other" });
            Locs.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });

            // The ViewBag key is how the list reaches the view. A key renamed here must also be
            // renamed where the view reads it.
            ViewBag.Location = Locs;

            // Locs, Cloc and sLoc hold the same sixteen entries in the same order. Card and
            // Shipping rebuild the same lists on their own, so a city added to one list is not
            // added to any of the others.
            List<SelectListItem> Cloc = new List<SelectListItem>();

            Cloc.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            Cloc.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            Cloc.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            Cloc.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            Cloc.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            Cloc.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            Cloc.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            Cloc.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            Cloc.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            Cloc.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            Cloc.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            Cloc.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            Cloc.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            Cloc.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            Cloc.Add(new SelectListItem { Text = "Other", Value = "Other" });
            Cloc.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CardLocation = Cloc;

            List<SelectListItem> cType = new List<SelectListItem>();
            cType.Add(new SelectListItem { Text = "Credit", Value = "Credit" });
            cType.Add(new SelectListItem { Text = "Debit", Value = "Debit" });
            cType.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CardType = cType;

            List<SelectListItem> sLoc = new List<SelectListItem>();

            sLoc.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            sLoc.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            sLoc.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            sLoc.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            sLoc.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            sLoc.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            sLoc.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            sLoc.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            sLoc.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            sLoc.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            sLoc.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            sLoc.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            sLoc.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            sLoc.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            sLoc.Add(new SelectListItem { Text = "Other", Value = "Other" });
            sLoc.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });            
            

            ViewBag.ShipLocation = sLoc;


            List<SelectListItem> Carrier = new List<SelectListItem>();
            Carrier.Add(new SelectListItem { Text = "UPS", Value = "UPS" });
            Carrier.Add(new SelectListItem { Text = "FedEx", Value = "FedEx" });
            Carrier.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Carrier = Carrier;

            List<SelectListItem> ShipSpeed = new List<SelectListItem>();
            ShipSpeed.Add(new SelectListItem { Text = "Standard", Value = "Standard" });
            ShipSpeed.Add(new SelectListItem { Text = "Two-Day", Value = "Two-Day" });
            ShipSpeed.Add(new SelectListItem { Text = "Express", Value = "Express" });
            ShipSpeed.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.ShipSpeed = ShipSpeed;
            // The new model goes to the view as the form's starting values.
            OrderDto oDto = new OrderDto();
            oDto.OrderNumber = oDto.OrderNumber;
            oDto.OrderStatus = oDto.OrderStatus;
            // The date is stored as a string in the server's current culture short date format and
            // uses server local time. SubTotal and Tax start at zero, and OrderNumber and
            // OrderStatus keep OrderDto's defaults.
            oDto.OrderDate = DateTime.Now.ToShortDateString();
            oDto.SubTotal = 0.00;
            oDto.Tax = 0.00;

            return View(oDto);
        }

       // Post: CreateAOrder
        [HttpPost]
        public ActionResult CreateAOrder(FormCollection collection, OrderDto order)
        {
            // The model binder fills order from posted form fields whose names match OrderDto's
            // properties. The fields that are read are copied onto a fresh DTO.
            OrderDto oDto = new OrderDto();
            {
                // The generated number is the OrderNumber the redirect below passes as its id.
                oDto.OrderNumber = createAOrderNumber();
                // The posted order's values are stored under that number.
                oDto.OrderStatus = order.OrderStatus;
                // OrderDate arrives back as the posted string, which the GET action first filled
                // with the short date.
                oDto.OrderDate = order.OrderDate;
                oDto.SubTotal = order.SubTotal;
                oDto.Tax = order.Tax;
                                     
            }
            // PlaceOrder runs before the try, so an exception it throws is not caught below and
            // ends the action before any redirect.
            OrderManager.PlaceOrder(oDto);
            try
            {
                return RedirectToRoute(new { controller = "Order", action = "OrderConfirmation", id = oDto.OrderNumber });
            }
            catch
            {
                // View() renders the view named after this action and passes no model.
                return View();
            }
            
            
        }
         
        /// <summary>
        /// Only OrderNumber is read from the argument, copied into odr. A null order throws
        /// NullReferenceException here, before the try, so that case is not turned into the
        /// GeneralError redirect.
        /// </summary>
        public void sendOrderEmail(OrderDto order)
        {
            OrderDto odr = new OrderDto();
            {
                odr.OrderNumber = order.OrderNumber;
                                     
            }

            // These labels go in front of the values in the HTML body built for WebMail.Send
            // below.
            string aline = "The Client Information Is As Follows:";
            string bline = "Client email:";
            string cline = "Clients First Name:";
            string dline = "Clients Last Name:";
            string eline = "Clients Address:";
            string fline = "Clients Location:";
            string gline = "Clients Zip:";
            string hline = "Clients phone:";
            string iLine = "Order Number:";

            string client = "";
            string subject = "";
            string BodyMessage = "";
            string myBody = "";

            subject = "New Order";
                string ourAddress = "orders@mail.example";
                // clientOrder is the order number written after the Order Number label in the
                // body.
                string clientOrder = odr.OrderNumber;             

            BodyMessage = "Order Placed with Example Listings";
            // myBody is appended last in the body, as the footer block, with its parts joined by
            // <br /> tags.
            myBody = "Example Listings" + "<br />" +
                   "Sales and Service" + "<br />" +
                   "listings.example" + "<br />" +
                   "contact@listings.example" + "<br />" +
                   "Problems with orders please call 555-010-0000";

            try
            {
                // WebMail's settings are static and shared by the whole application. Each call
                // therefore sets all of them again right before Send.
                WebMail.SmtpServer = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"];
                // Host, port and SSL come from the mail settings in Web.config.
                WebMail.SmtpPort = int.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]);
                // When a key is missing, int.Parse or bool.Parse receives null and throws
                // ArgumentNullException, and bad text throws FormatException. Either one reaches
                // the general catch below, not the NullReferenceException catch.
                WebMail.EnableSsl = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpSsl"]);
                WebMail.UserName = ourAddress;
                WebMail.Password = smtpPassword;
                WebMail.From = client;

                // Send gets BodyMessage as its subject, while the local named subject starts the
                // body. Because isBodyHtml is true, only the <br /> tags break lines in the
                // message, and the \n characters only change the raw source.
                WebMail.Send(to: ourAddress,
                            subject: BodyMessage,

                            body: subject + "<br /><br /><br />" +
                                        iLine + " \n " + clientOrder + " \n " +
                                        "<br /><br />" + aline + " \n " +
                                        "<br /><br />" + bline + " \n " + client + "\n" +
                                        "<br />" + myBody,
                            bcc: null, filesToAttach: null,  isBodyHtml: true);
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException raised inside the try sends the browser to
                // GeneralError.aspx, a path relative to the current URL. This catch must stay
                // above catch (Exception), or the compiler rejects the more specific clause.
                string exer = ex.Message;
                Response.Redirect("GeneralError.aspx");
            }


            catch (Exception ex)
            {
                // Any other exception ends here: its message is read into a local, and the method
                // returns normally with no redirect and no result.
                string geterr = "";
                geterr = ex.Message;
            }


        }

       

     
       // Set up for confirmation page
        public ActionResult OrderConfirmation(string id)
         {
             // id is the route value from whichever redirect led here. It is a generated order
             // number after CreateAOrder, or the ShippingID after the Shipping post.
             ViewBag.OrderNumber = id;

             return View();
         }

     
        /// <summary>
        /// Builds a display order number from a fresh Random on each call.
        /// </summary>
        private string createAOrderNumber()
        {
            Random rnd = new Random();

            rnd.Next(59864343, 87395235);

            // The value used comes from the unbounded Next(), so it lies between 0 and 2147483646.
            int a = rnd.Next();

            // The custom format " 00000000" keeps its leading space as literal text and pads to at
            // least eight digits. For example, 1234 becomes " 00001234" and 1234567890 becomes "
            // 1234567890", so results differ in length.
            string ran = String.Format("{0: 00000000}", a);
            return ran;
        }

        /// <summary>
        /// This post stores nothing through a manager. It only makes a number and redirects to Cart
        /// with it.
        /// </summary>
        [HttpPost]
        public ActionResult PendingOrder(FormCollection collection, OrderDto penOrder)
        {
            OrderDto oDto = new OrderDto();
            {
                // As in the posted CreateAOrder, the generated number is the OrderNumber passed on;
                // the posted penOrder is not read.
                oDto.OrderNumber = createAOrderNumber();
                oDto.OrderStatus = oDto.OrderStatus;
                oDto.OrderDate = oDto.OrderDate;
                oDto.SubTotal = oDto.SubTotal;
                oDto.Tax = oDto.Tax;                                    

            }
            try
            {
                // Redirects to the Cart action below.
                return RedirectToRoute(new { controller = "Order", action = "Cart", id = oDto.OrderNumber });
            }
            catch
            {
                // Same fallback as the other posts: renders this action's view with no model.
                return View();
            }


        }

        /// <summary>
        /// Cart only copies the route id into ViewBag.OrderNumber for its view. Nothing is loaded
        /// or looked up for that number.
        /// </summary>
        public ActionResult Cart(string id)
        {
            ViewBag.OrderNumber = id;
            return View();
        }

        //***************New Action Methods for one page checkout***********
        //*****************Customer action methods*************************
         public ActionResult Customer(OrderDto fullOrder)
         {
             // Returns the Customer view with no model, so the form starts empty.
             return View();
         }


        /// <summary>
        /// CustomerID is taken from the posted form, not produced by the store. Whatever the form
        /// posts, or the type's default when the field is missing, is the id that reaches Card.
        /// </summary>
        [HttpPost]
        public ActionResult Customer(FormCollection collection, CustomerDto cust)
        {
             

            // Copies the posted customer fields; CustomerID is the id passed to the Card step.
            CustomerDto oDto = new CustomerDto();
            {
                oDto.CustomerID = cust.CustomerID;
                oDto.FirstName = cust.FirstName;
                oDto.LastName = cust.LastName;
                oDto.Address = cust.Address;
                oDto.Location = cust.Location;
                oDto.Zip = cust.Zip;
                oDto.Phone = cust.Phone;
                oDto.Email = cust.Email;

            }
            // AddCustomer runs outside the try, so its exceptions skip the View() fallback and
            // leave the action.
            CustomerManager.AddCustomer(oDto);
            try
            {
                return RedirectToRoute(new { controller = "Order", action = "Card", id = oDto.CustomerID});
            }
            catch
            {
                return View();
            }

           

        }

        //*****************Card action methods*************************
        public ActionResult Card(OrderDto fullOrder)
        {
            // Card's GET rebuilds only the two card dropdowns, the same CardLocation and CardType
            // lists as in CreateAOrder, and returns the view with no model.
            List<SelectListItem> Cloc = new List<SelectListItem>();

            Cloc.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            Cloc.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            Cloc.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            Cloc.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            Cloc.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            Cloc.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            Cloc.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            Cloc.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            Cloc.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            Cloc.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            Cloc.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            Cloc.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            Cloc.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            Cloc.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            Cloc.Add(new SelectListItem { Text = "Other", Value = "Other" });
            Cloc.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CardLocation = Cloc;

            List<SelectListItem> cType = new List<SelectListItem>();
            cType.Add(new SelectListItem { Text = "Credit", Value = "Credit" });
            cType.Add(new SelectListItem { Text = "Debit", Value = "Debit" });
            cType.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.CardType = cType;
            
            return View();
        }


        [HttpPost]
        public ActionResult Card(FormCollection collection, CardDto myCard)
        {


            // The card details are stored as a payment; the Shipping step only receives CardID.
            CardDto oDto = new CardDto();
            {
                oDto.CardID = myCard.CardID;
                oDto.CardAddress = myCard.CardAddress;
                oDto.CardLocation = myCard.CardLocation;
                oDto.CardZip = myCard.CardZip;
                oDto.NameOnCard = myCard.NameOnCard;
                oDto.CardNumber = myCard.CardNumber;
                oDto.Csc = myCard.Csc;
                oDto.ExpirationOnCard = myCard.ExpirationOnCard;
                oDto.CardType = myCard.CardType;
                
            }
            // The card is copied twice, into oDto and then into a PaymentDto in which CardID
            // becomes PaymentID. The id later sent to Shipping is therefore the same value stored
            // as PaymentID. AddPayment runs before the try, so its exceptions are not caught
            // below.
            PaymentManager.AddPayment(new PaymentDto
            {
                PaymentID = oDto.CardID,
                CardAddress = oDto.CardAddress,
                CardLocation = oDto.CardLocation,
                CardZip = oDto.CardZip,
                NameOnCard = oDto.NameOnCard,
                CardNumber = oDto.CardNumber,
                Csc = oDto.Csc,
                ExpirationOnCard = oDto.ExpirationOnCard,
                CardType = oDto.CardType
            });
            try
            {
                return RedirectToRoute(new { controller = "Order", action = "Shipping", id = oDto.CardID });
            }
            catch
            {
                return View();
            }
            
        }


        //*****************Shipping action methods*************************
        public ActionResult Shipping(OrderDto fullOrder)
        {
            
             // Shipping's GET repeats the ship location, carrier and speed lists from CreateAOrder
             // under the same ViewBag keys.
             List<SelectListItem> sLoc = new List<SelectListItem>();

            sLoc.Add(new SelectListItem { Text = "Dallas,Tx", Value = "Dallas,Tx" });
            sLoc.Add(new SelectListItem { Text = "Los Angeles,CA", Value = "Los Angeles,CA" });
            sLoc.Add(new SelectListItem { Text = "Washington,D.C", Value = "Washington,D.C" });
            sLoc.Add(new SelectListItem { Text = "Miami,FL", Value = "Miami,FL" });
            sLoc.Add(new SelectListItem { Text = "Fort Lauderdale,FL", Value = "Fort Lauderdale,FL" });
            sLoc.Add(new SelectListItem { Text = "Atlanta,GA", Value = "Atlanta,GA" });
            sLoc.Add(new SelectListItem { Text = "Chicago,IL", Value = "Chicago,IL" });
            sLoc.Add(new SelectListItem { Text = "Baltimore,MD", Value = "Baltimore,MD" });
            sLoc.Add(new SelectListItem { Text = "Detroit,MI", Value = "Detroit,MI" });
            sLoc.Add(new SelectListItem { Text = "St Louis,MO", Value = "St Louis,MO" });
            sLoc.Add(new SelectListItem { Text = "New York,NY", Value = "New York,NY" });
            sLoc.Add(new SelectListItem { Text = "Philadelphia,PA", Value = "Philadelphia,PA" });
            sLoc.Add(new SelectListItem { Text = "Houston,TX", Value = "Houston,TX" });
            sLoc.Add(new SelectListItem { Text = "Oklahoma City,Ok", Value = "Oklahoma City,Ok" });
            sLoc.Add(new SelectListItem { Text = "Other", Value = "Other" });
            sLoc.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });            
            

            ViewBag.ShipLocation = sLoc;


            List<SelectListItem> Carrier = new List<SelectListItem>();
            Carrier.Add(new SelectListItem { Text = "UPS", Value = "UPS" });
            Carrier.Add(new SelectListItem { Text = "FedEx", Value = "FedEx" });
            Carrier.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.Carrier = Carrier;

            List<SelectListItem> ShipSpeed = new List<SelectListItem>();
            ShipSpeed.Add(new SelectListItem { Text = "Standard", Value = "Standard" });
            ShipSpeed.Add(new SelectListItem { Text = "Two-Day", Value = "Two-Day" });
            ShipSpeed.Add(new SelectListItem { Text = "Express", Value = "Express" });
            ShipSpeed.Add(new SelectListItem { Text = "Make a selection", Value = "Make a selection", Selected = true });
            ViewBag.ShipSpeed = ShipSpeed;
            // A new ShippingDto is the view's model, and each of its fields keeps its default
            // value, so the form starts blank.
            ShippingDto dto = new ShippingDto();
            dto.ShipName = dto.ShipName;
            dto.ShipAddress = dto.ShipAddress;
            dto.ShipLocation = dto.ShipLocation;
            dto.ShipZip = dto.ShipZip;
            dto.Carrier = dto.Carrier;
            dto.ShipTo = dto.ShipTo;
            dto.ShipSpeed = dto.ShipSpeed;
            
            
            return View(dto);
            
           
        }

        [HttpPost]
        public ActionResult Shipping(FormCollection collection, ShippingDto myShip)
        {


            // The posted shipping details are copied and stored; ShippingID reaches
            // OrderConfirmation as its route id.
            ShippingDto oDto = new ShippingDto();
            {
                // As with CustomerID and CardID, ShippingID is whatever the form posted for it.
                oDto.ShippingID = myShip.ShippingID;
                oDto.ShipName = myShip.ShipName;
                oDto.ShipAddress = myShip.ShipAddress;
                oDto.ShipLocation = myShip.ShipLocation;
                oDto.ShipZip = myShip.ShipZip;
                oDto.Carrier = myShip.Carrier;
                oDto.ShipTo = myShip.ShipTo;
                oDto.ShipSpeed = myShip.ShipSpeed;
                
            }
            // AddShipping runs before the try, so an exception from it ends the action without
            // reaching the redirect.
            ShippingManager.AddShipping(oDto);
            try
            {
                // OrderConfirmation shows its id as ViewBag.OrderNumber. At the end of the
                // checkout chain, that page therefore displays this ShippingID where
                // CreateAOrder's path shows a generated order number.
                return RedirectToRoute(new { controller = "Order", action = "OrderConfirmation", id = oDto.ShippingID });
            }
            catch
            {
                return View();
            }
            
        }
       

    }
}
