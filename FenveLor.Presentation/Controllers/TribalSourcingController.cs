/*
 * Serves the sourcing form. The GET action fills four dropdowns (mineral, produced, product and
 * component types) through ViewBag, and each ends with a preselected "Make a selection"
 * placeholder. The POST action copies the account number, purchaser type and country of origin
 * from the bound DTO, sets both exploration flags to true, and passes the record to
 * TribalSourcingManager.AddSource. It redirects to Errors/DatabaseError if that call throws and to
 * Home/Index otherwise. The private memberCheck helper looks up a membership by account number.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;

namespace FenveLor.Presentation.Controllers
{
    public class TribalSourcingController : Controller
    {
        // GET: TribalSourcing
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// The id and accountNumber arguments are bound from the route or query string but not
        /// read, so the result is the same for every caller.
        /// </summary>
        [HttpGet]
        public ActionResult Sourcing(Guid? id, string accountNumber)
        {
            // Option order in the rendered dropdown follows this list's order. The placeholder is
            // last but marked Selected, so it shows first, and its Value is the literal
            // placeholder text.
            var minerals = new List<SelectListItem>
            {
                new SelectListItem
                {
                    Text = "Oil",
                    Value = "Oil"
                },

                new SelectListItem
                {
                    Text = "Copper",
                    Value = "Copper"
                },

                new SelectListItem
                {
                    Text = "Gold",
                    Value = "Gold"
                },

                new SelectListItem
                {
                    Text = "Cobalt",
                    Value = "Cobalt"
                },

                new SelectListItem
                {
                    Text = "Coltan",
                    Value = "Coltan"
                },

                new SelectListItem
                {
                    Text = "Salt",
                    Value = "Salt"
                },

                new SelectListItem
                {
                    Text = "Ore",
                    Value = "Ore"
                },

                new SelectListItem
                {
                    Text = "Coal",
                    Value = "Coal"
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
            // The four lists are stored under separate ViewBag keys, and the view finds each one
            // by its key, not by the local variable name.
            ViewBag.MineralType = minerals;

            var produced = new List<SelectListItem>
            {
                new SelectListItem
                {
                    Text = "Refined Oil",
                    Value = "Refined Oil"
                },

                new SelectListItem
                {
                    Text = "Steel",
                    Value = "Steel"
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
            ViewBag.ProducedType = produced;

            // "Oil & Gas" carries an ampersand. The MVC helpers HTML-encode it when rendering, and
            // the browser posts back the plain text, so it reaches the server as written here.
            var product = new List<SelectListItem>
            {
                new SelectListItem
                {
                    Text = "Oil & Gas",
                    Value = "Oil & Gas"
                },

                new SelectListItem
                {
                    Text = "Plastics",
                    Value = "Plastics"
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
            ViewBag.ProductType = product;

            // This is the shortest of the four lists, with one real choice, Other, and the
            // placeholder.
            var component = new List<SelectListItem>
                        {
                            new SelectListItem
                            {
                                Text = "Auto Parts",
                                Value = "Auto Parts"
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
            ViewBag.ComponentType = component;
            // The view is rendered with no model, so all dropdown data travels only through
            // ViewBag.
            return View();
        }

        /// <summary>
        /// The collection and accountNumber parameters are bound but not read. The account number
        /// used comes from the bound source DTO.
        /// </summary>
        [HttpPost]
        public ActionResult Sourcing(FormCollection collection, TribalSourcingDto source, string accountNumber)
        {
            // ExploreLogistics and ExploreManufacturers are set to true whatever was posted. Only
            // the fields listed here reach AddSource, so any other value the binder put on source,
            // such as a dropdown choice, is not passed on.
            var sourcingType = new TribalSourcingDto
            {
                TribalSourcingID = "TestId",
                AccountNumber = source.AccountNumber,
                PurchaserType = source.PurchaserType,
                CountryOfOrigin = source.CountryOfOrigin,
                ExploreLogistics = true,
                ExploreManufacturers = true
            };

            // An exception of any type from AddSource leads to the database error page. The
            // message is copied into a local variable, and the redirect carries none of it.
            try
            {
                TribalSourcingManager.AddSource(sourcingType);
            }
            catch (Exception ex)
            {
                var eString = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // Reached only when AddSource returns without throwing.
            return RedirectToRoute(new { controller = "Home", action = "Index" });
        }

        /// <summary>
        /// Returns exactly what GetAMembership gives back in both branches. The result is
        /// dereferenced for the AccountNumber test, so a null result would raise
        /// NullReferenceException.
        /// </summary>
        private MembershipDto memberCheck(string accountNumber)
        {
            var member = new MembershipDto
            {
                AccountNumber = accountNumber
            };

            var membership = MembershipManager.GetAMembership(member);
            if (membership.AccountNumber == null)
            {
                var fixLogon = "";
                fixLogon = Check.Invalid.ToString();
                return membership;
            }

            return membership;
        }
    }
}
