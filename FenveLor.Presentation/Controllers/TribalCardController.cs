/*
 * Serves two card forms. The GET TribalCard action fills the location and card-type dropdowns
 * through ViewBag. The POST TribalCard action builds a card record from the posted personal
 * details and the separate accountNumber value, then hands it to TribalCardManager.AddCard. The
 * POST TribalCardInfo action builds a record from the posted card details and hands it to
 * TribalCardManager.GetAInfo. Both POST actions send the user to Errors/DatabaseError if the
 * manager call throws, and to Home/Index otherwise.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;

namespace FenveLor.Presentation.Controllers
{
    public class TribalCardController : Controller
    {
        // GET: TribalCard
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// The accountNumber argument is bound from the route or query string but never read here,
        /// so the action only prepares the two dropdown sources for the view.
        /// </summary>
        [HttpGet]
        public ActionResult TribalCard(string accountNumber)
        {
            
            // The placeholder comes last in the list but has Selected = true, so the dropdown
            // opens on it. Its Value is the literal text "Make a selection", so a form posted
            // without a choice sends that text, not an empty string.
            var nation = new List<SelectListItem>
            {
                new SelectListItem
                {
                    Text = "East",
                    Value = "East"
                },

                new SelectListItem
                {
                    Text = "West",
                    Value = "West"
                },

                new SelectListItem
                {
                    Text = "North",
                    Value = "North"
                },

                new SelectListItem
                {
                    Text = "South",
                    Value = "South"
                },

                new SelectListItem
                {
                    Text = "Other",
                    Value = "Other"
                },

                new SelectListItem
                {
                    Text = "Make a selection",
                    Value = "Make a selection",
                    Selected = true
                }
            };
            // The list is stored under the key Location, not under the local name nation, so the
            // view looks it up by Location.
            ViewBag.Location = nation;

            var cardType = new List<SelectListItem>
            {
                new SelectListItem
                {
                    Text = "Debit",
                    Value = "Debit"
                },

                new SelectListItem
                {
                    Text = "Credit",
                    Value = "Credit"
                },

                new SelectListItem
                {
                    Text = "Make a selection",
                    Value = "Make a selection",
                    Selected = true
                }
            };
            // Stored under the key CardType, which matches the DTO's CardType property name.
            ViewBag.CardType = cardType;

            return View();
        }

        /// <summary>
        /// This overload differs from the GET one only by the attribute. The model binder fills
        /// card from the posted fields and accountNumber from form, route or query values. The
        /// collection parameter is not read.
        /// </summary>
        [HttpPost]
        public ActionResult TribalCard(FormCollection collection, TribalCardDto card, string accountNumber)
        {
            // A new DTO is built rather than passing card through, so only the listed personal
            // fields reach AddCard. AccountNumber comes from the separate parameter, not from
            // card, and card-detail fields such as CardNumber keep their default values.
            var newCard = new TribalCardDto
            {
                TribalCardID = "TestId",
                AccountNumber = accountNumber,
                FirstName = card.FirstName,
                LastName = card.LastName,
                Address = card.Address,
                Location = card.Location,
                Zip = card.Zip,
                Phone = card.Phone,
                Email = card.Email
            };

            // An exception of any type from AddCard sends the user to the database error page. The
            // message is copied into a local variable, and the redirect carries none of it.
            try
            {
                TribalCardManager.AddCard(newCard);
            }
            catch (Exception ex)
            {
                var eString = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // Reached only when AddCard returns without throwing.
            return RedirectToRoute(new { controller = "Home", action = "Index" });
        }

        [HttpGet]
        public ActionResult TribalCardInfo(Guid? id, string accountNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult TribalCardInfo(FormCollection collection, TribalCardDto cardInfo, string accountNumber)
        {
            // Only card-detail fields are copied. AccountNumber and the personal fields stay at
            // their defaults even though an accountNumber argument is bound.
            var newCard = new TribalCardDto
            {
                TribalCardID = "TestId",
                NameOnCard = cardInfo.NameOnCard,
                CardType = cardInfo.CardType,
                CardNumber = cardInfo.CardNumber,
                Csc = cardInfo.Csc,
                Balance = cardInfo.Balance,
                PurchaseAmount = cardInfo.PurchaseAmount,
                Points = cardInfo.Points,
                ExpirationOnCard = cardInfo.ExpirationOnCard
            };

            try
            {
                // Any value GetAInfo returns is not kept. The only thing that matters is whether
                // it throws, which picks one of the two redirects.
                TribalCardManager.GetAInfo(newCard);

            }
            catch (Exception ex)
            {
                var eString = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            return RedirectToRoute(new { controller = "Home", action = "Index" });
        }
    }
}
