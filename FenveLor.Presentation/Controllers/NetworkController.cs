/*
 * Serves a network entry form. The GET action builds six dropdown option lists, puts them in
 * ViewBag and renders the view with no model. The POST action copies chosen fields from the bound
 * NetworkDto into a new DTO, keyed by the optional id, and hands it to NetworkManager.AddNetwork.
 * It then redirects to Home/Index on success, or to Errors/DatabaseError if saving throws. A
 * private helper looks up a membership by account number through MembershipManager.
 */
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class NetworkController : Controller
    {
        /// <summary>
        /// Renders the default Index view with no model and no ViewBag data.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }



        /// <summary>
        /// GET form action: everything the view needs for its dropdowns comes from the ViewBag
        /// entries set below, because View() is called without a model.
        /// </summary>
        [HttpGet]
        public ActionResult NetWork(Guid? id, string accountNumber)
        {


            // In every item of all six lists, Text and Value are the same string, so the value
            // submitted is the label the user saw. Each list ends with a "Make a selection" item
            // marked Selected, so the dropdown opens on that placeholder, and its Value is a real
            // string rather than empty.
            var networkTypes = new List<SelectListItem>
            {

                new SelectListItem {Text= "Retailer", Value = "Retailer"},
                new SelectListItem {Text="Whole Seller", Value = "Whole Seller"},
                new SelectListItem {Text="Distributor" , Value = "Distributor"},
                new SelectListItem {Text="Manufacturer" , Value = "Manufacturer"},
                new SelectListItem {Text="Other", Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };

            // The view can only find this list under the ViewBag key NetworkType, so renaming
            // either side silently breaks that dropdown; the same holds for the other five keys.
            ViewBag.NetworkType = networkTypes;

            // Country choices, with "Other" and the preselected placeholder last, as in every list
            // here.
            var countries = new List<SelectListItem>
            {

                new SelectListItem {Text= "U.S", Value = "U.S"},
                new SelectListItem {Text="Liberia", Value = "Liberia"},
                new SelectListItem {Text="Hong Kong" , Value = "Hong Kong"},
                new SelectListItem {Text="Other" , Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };

            ViewBag.Country = countries;

            // Product or service categories, stored under the ViewBag key ProductorServices,
            // spelled exactly as written.
            var productsOrServices = new List<SelectListItem>
            {

                new SelectListItem {Text= "Cosmetics", Value = "Cosmetics"},
                new SelectListItem {Text="Apparel", Value = "Apparel"},
                new SelectListItem {Text="Auto" , Value = "Auto"},
                new SelectListItem {Text="Housing" , Value = "Housing"},
                new SelectListItem {Text="Food Products", Value = "Food Products"},
                new SelectListItem {Text="Other", Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };

            ViewBag.ProductorServices = productsOrServices;

            // City and state pairs plus "Other" and the placeholder; Value equals Text, so the
            // exact spelling and spacing shown here is what gets submitted.
            var locations = new List<SelectListItem>
            {

                new SelectListItem {Text= "Milwaukee,WI", Value = "Milwaukee,WI"},
                new SelectListItem {Text="Dallas,TX", Value = "Dallas,TX"},
                new SelectListItem {Text="Montgomery,AL" , Value = "Montgomery,AL"},
                new SelectListItem {Text="Juneau,Ak" , Value = "Juneau,Ak"},
                new SelectListItem {Text="Phoenix,AZ", Value = "Phoenix,AZ"},
                new SelectListItem {Text="LittleRock,AR", Value = "LittleRock,AR"},
                new SelectListItem {Text="Sacramento,CA", Value = "Sacramento,CA"},
                new SelectListItem {Text="Denver,CO", Value = "Denver,CO"},
                new SelectListItem {Text="Hartford,CT", Value = "Hartford,CT"},
                new SelectListItem {Text="Dover,DE", Value = "Dover,DE"},
                new SelectListItem {Text="Washington,D.C", Value = "Washington,D.C"},
                new SelectListItem {Text="Tallahassee,FL", Value = "Tallahassee,FL"},
                new SelectListItem {Text="Atlanta,GA", Value = "Atlanta,GA"},
                new SelectListItem {Text="Honolulu,HI", Value = "Honolulu,HI"},
                new SelectListItem {Text="Boise,ID", Value = "Boise,ID"},
                new SelectListItem {Text="Chicago,IL", Value = "Chicago,IL"},
                new SelectListItem {Text="Indianapolis,IN", Value = "Indianapolis,IN"},
                new SelectListItem {Text="Davenport,IA", Value = "Davenport,IA"},
                new SelectListItem {Text="Topeka,KS", Value = "Topeka,KS"},
                new SelectListItem {Text="Frankfort,KY", Value = "Frankfort,KY"},
                new SelectListItem {Text="BatonRouge,LA", Value = "BatonRouge,LA"},
                new SelectListItem {Text="Augusta,ME", Value = "Augusta,ME"},
                new SelectListItem {Text="Annaplois,MD", Value = "Annaplois,MD"},
                new SelectListItem {Text="Boston,MA", Value = "Boston,MA"},
                new SelectListItem {Text="Detroit,MI", Value = "Detroit,MI"},
                new SelectListItem {Text="Mineapolis,MN", Value = "Mineapolis,MN"},
                new SelectListItem {Text="Jackson,MS", Value = "Jackson,MS"},
                new SelectListItem {Text="St Louis,MO", Value = "St Louis,MO"},
                new SelectListItem {Text="Helena,MT", Value = "Helena,MT"},
                new SelectListItem {Text="Lincoln,NE", Value = "Lincoln,NE"},
                new SelectListItem {Text="CarsonCity,NV", Value = "CarsonCity,NV"},
                new SelectListItem {Text="Concord,NH", Value = "Concord,NH"},
                new SelectListItem {Text="Trenton,NJ", Value = "Trenton,NJ"},
                new SelectListItem {Text="Santa Fe,NM", Value = "Santa Fe,NM"},
                new SelectListItem {Text="Albany,NY", Value = "Albany,NY"},
                new SelectListItem {Text="Raleigh,NC", Value = "Raleigh,NC"},
                new SelectListItem {Text="Bismark,ND", Value = "Bismark,ND"},
                new SelectListItem {Text="Cleveland,OH", Value = "Cleveland,OH"},
                new SelectListItem {Text="Tulsa,OK", Value = "Tulsa,OK"},
                new SelectListItem {Text="Portland,OR", Value = "Portland,OR"},
                new SelectListItem {Text="Philadelphia,PA", Value = "Philadelphia,PA"},
                new SelectListItem {Text="Providence,RI", Value = "Providence,RI"},
                new SelectListItem {Text="Columbia,SC", Value = "Columbia,SC"},
                new SelectListItem {Text="Pierre,SD", Value = "Pierre,SD"},
                new SelectListItem {Text="Memphis, TN", Value = "Memphis, TN"},
                new SelectListItem {Text="Austin, TX", Value = "Austin, TX"},
                new SelectListItem {Text="SaltLakeCity,UT", Value = "SaltLakeCity,UT"},
                new SelectListItem {Text="Montpelier,VT", Value = "Montpelier,VT"},
                new SelectListItem {Text="Richmond,VA", Value = "Richmond,VA"},
                new SelectListItem {Text="Seattle,WA", Value = "Seattle,WA"},
                new SelectListItem {Text="Charleston,WV", Value = "Charleston,WV"},
                new SelectListItem {Text="Cheyenne,WY", Value = "Cheyenne,WY"},
                new SelectListItem {Text="Other", Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };


            // Set after the full list is built; the view reads it as ViewBag.Location.
            ViewBag.Location = locations;
            // leadtime infromation
            var leadTimes = new List<SelectListItem>
            {

                new SelectListItem {Text= "1 month", Value = "1 month"},
                new SelectListItem {Text="1-3 months", Value = "1-3 months"},
                new SelectListItem {Text="Other", Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };

            // Lead time choices are exposed as ViewBag.LeadTime.
            ViewBag.LeadTime = leadTimes;




            // Transport mode choices follow the same Text-equals-Value and placeholder pattern.
            var transportModes = new List<SelectListItem>
            {

                new SelectListItem {Text= "Air", Value = "Air"},
                new SelectListItem {Text="Rail", Value = "Rail"},
                new SelectListItem {Text="Sea", Value = "Sea"},
                new SelectListItem {Text="Other", Value = "Other"},
                new SelectListItem {Text="Make a selection", Value = "Make a selection", Selected = true}
            };

            ViewBag.ModeOfTransport = transportModes;

            return View();
        }

        /// <summary>
        /// POST form action: the MVC model binder fills net from the posted form fields whose names
        /// match NetworkDto properties, and binds id and accountNumber from the route or request
        /// values.
        /// </summary>
        [HttpPost()]
        public ActionResult NetWork(FormCollection collection, NetworkDto net, Guid? id, string accountNumber)
        {
            // A fresh DTO is built so that only the properties assigned below reach the manager;
            // any other NetworkDto property keeps its default value even if the form posted it.
            var netm = new NetworkDto();
            // A missing id becomes Guid.Empty instead of causing an error, so a post with no id
            // still reaches AddNetwork.
            netm.NetWorkID = id.GetValueOrDefault();
            // The account number comes from the bound DTO, that is, from the form field, not from
            // the accountNumber action parameter.
            netm.AccountNumber = net.AccountNumber;
            netm.Need = net.Need;
            netm.Benefit = net.Benefit;
            netm.Void = net.Void;
            netm.Feature = net.Feature;
            netm.LocationOfMentor = net.LocationOfMentor;
            netm.ChainPosition = net.ChainPosition;
            netm.SizeOfMentor = net.SizeOfMentor;

            #region Account Sync
            try
            {
                // Saves the network record through the domain manager; this is the only step in
                // the action that can send the user to the error page.
                JaldeBex.Domain.Managers.NetworkManager.AddNetwork(netm);
            }
            catch (Exception ex)
            {
                string ss = ex.Message;
                // Any exception from AddNetwork, whatever its cause, sends the browser to the
                // database error page instead of redisplaying the form, so the entered values are
                // not shown again.
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });

            }
           
            #endregion

            // On success, redirecting instead of rendering a view means a browser refresh repeats
            // the GET to Home/Index and does not resubmit the form.
            return RedirectToRoute(new { controller = "Home", action = "Index" });
        }


        /// <summary>
        /// Looks up a membership by account number: it sends a probe DTO with only AccountNumber
        /// set to MembershipManager.GetAMembership and returns whatever comes back. The caller
        /// tells a non-member apart by a null AccountNumber on the returned object.
        /// </summary>
        private MembershipDto memberCheck(string accountNumber)
        {
            MembershipDto mem = new MembershipDto();
            mem.AccountNumber = accountNumber;


            MembershipDto test = JaldeBex.Domain.Managers.MembershipManager.GetAMembership(mem);

            // A null AccountNumber on the result is treated as no matching membership. Both
            // branches return the same object, so the result is identical either way.
            if (test.AccountNumber == null)
            {
                var thing = "";
                thing = Check.NotAMember.ToString();
                return test;
            }
            else
            {
                return test;
            }
        }
    }
}
