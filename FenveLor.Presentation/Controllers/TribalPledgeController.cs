/*
 * Records a tribal pledge from a posted form through TribalPledgeManager.AddPledge. On success it
 * redirects to the business workstation page, and on any exception to Errors/DatabaseError. The
 * private memberCheck helper looks up a membership by account number.
 */
using System;
using System.Web.Mvc;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;

namespace FenveLor.Presentation.Controllers
{
    public class TribalPledgeController : Controller
    {
        //TribalPledge
        public ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        public ActionResult Pledge(Guid? id, string accountNumber)
        {
            return View();
        }

        [HttpPost]
        public ActionResult Pledge(FormCollection collection, TribalPledgeDto pled, string accountNumber)
        {
            // AccountNumber is taken from the posted DTO, not from the accountNumber parameter,
            // and the redirect below uses this copied value.
            var pleger = new TribalPledgeDto
            {
                TribalPledgeID = "TestId",
                AccountNumber = pled.AccountNumber,
                PledgeAmount = pled.PledgeAmount,
                PledgeTotal = pled.PledgeTotal,
                DatePledgeSet = pled.DatePledgeSet
            };

            try
            {
                TribalPledgeManager.AddPledge(pleger);
            }
            catch (Exception ex)
            {
                var eString = ex.Message;
                return RedirectToRoute(new { controller = "Errors", action = "DatabaseError" });
            }

            // The id and accountNumber route values both come from pleger, so they reflect what
            // was set on the new DTO rather than the action's own arguments.
            return RedirectToRoute(new { controller = "TribalBusiness", action = "MyBusinessWorkstation", id = pleger.TribalPledgeID, accountNumber = pleger.AccountNumber });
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
