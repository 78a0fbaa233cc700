/*
 * Records purchases for an account. Two GET actions render entry forms, and their POST actions
 * build a new PurchaseDto from the posted business, location, account type, purchase type, amount
 * and date plus the accountNumber route value. Each POST saves that DTO through
 * PurchaseManager.AddPurchase and redirects to the Open action of the Open controller.
 */
using JaldeBex.DTO;
using JaldeBex.Domain.Managers;
using System;
using System.Web;
using System.Web.Mvc;

namespace FenveLor.Presentation.Controllers
{
    public class PurchaseController : Controller
    {
        // GET: Purchase
        public ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        // GET: TransactionInfo
        public ActionResult TransactionInfo(Guid? id, string accountNumber)
        {
            return View();
        }

        // POST: TransactionInfo
        [HttpPost]
        public ActionResult TransactionInfo(FormCollection collection, PurchaseDto transInfo, string accountNumber)
        {
            // Copying field by field means only these eight values reach the manager. PurchaseID
            // is always the fixed string shown.
            PurchaseDto purchaseModel = new PurchaseDto();
            purchaseModel.PurchaseID = "TestId";
            purchaseModel.AccountNumber = accountNumber;
            purchaseModel.Business = transInfo.Business;
            purchaseModel.BusinessLocation = transInfo.BusinessLocation;
            purchaseModel.AccountType = transInfo.AccountType;
            purchaseModel.PurchaseType = transInfo.PurchaseType;
            purchaseModel.PurchaseAmount = transInfo.PurchaseAmount;
            purchaseModel.Date = transInfo.Date;
            // There is no try block, so an exception from AddPurchase leaves the action before the
            // redirect.
            PurchaseManager.AddPurchase(purchaseModel);

            return RedirectToRoute(new { controller = "Open", action = "Open" });
        }

        [HttpGet]
        // GET: PurchaseInfo
        public ActionResult PurchaseInfo(Guid? id, string accountNumber)
        {
            return View();
        }

        // POST: PurchaseInfo
        [HttpPost]
        public ActionResult PurchaseInfo(FormCollection collection, PurchaseDto purchaseInfo, string accountNumber)
        {
            // Identical to TransactionInfo apart from the name of the bound parameter.
            PurchaseDto purchaseModel = new PurchaseDto();
            purchaseModel.PurchaseID = "TestId";
            purchaseModel.AccountNumber = accountNumber;
            purchaseModel.Business = purchaseInfo.Business;
            purchaseModel.BusinessLocation = purchaseInfo.BusinessLocation;
            purchaseModel.AccountType = purchaseInfo.AccountType;
            purchaseModel.PurchaseType = purchaseInfo.PurchaseType;
            purchaseModel.PurchaseAmount = purchaseInfo.PurchaseAmount;
            purchaseModel.Date = purchaseInfo.Date;
            PurchaseManager.AddPurchase(purchaseModel);

            return RedirectToRoute(new { controller = "Open", action = "Open" });
        }
    }
}
