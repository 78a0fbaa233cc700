using System;
using System.Web;
 using System.Web.Mvc;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using JaldeBex.Domain.Managers;

namespace FenveLor.Presentation.Controllers
{
    public class StatesController : Controller
    {
        // GET: State
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult States()
        {
            return View();
        }

        public ActionResult States1()
        {
            return View();
        }


        public ActionResult StatesResult()
        {
            return View();
        }


        public ActionResult SearchNotFound()
        {
            return View();
        }

        public ActionResult BusinessDetail(BitPageDto detail)
        {
            BitPageDto params_ = new BitPageDto();
            params_.ClientNumber = detail.ClientNumber;
            

            BitPageDto searchResult = BitePageManager.GetAManualBusiness(params_);
            BitPageDto usset = new BitPageDto();
            usset.AssetNumber = searchResult.AssetNumber;
            usset.ClientNumber = searchResult.ClientNumber;
            usset.BusinessName = searchResult.BusinessName;
            usset.BusinessPhone = searchResult.BusinessPhone;
            usset.Address = searchResult.Address;
            usset.Location = searchResult.Location;
            usset.WebAddress = searchResult.WebAddress;
            return View(usset);
        }

        [HttpPost]
        public ActionResult BusinessDetail(FormCollection collection, BitPageDto detail)
        {
            BitPageDto details = new BitPageDto();
            details.Location = detail.Location;
            details.BusinessType = detail.BusinessType;
            
            try
            {
                return View();
            }
            catch
            {
                return View();
            }
        }

    }
}
