/*
 * Serves the state-browsing pages; most actions return their view with no model. The
 * BusinessDetail GET looks up one business through BitePageManager.GetAManualBusiness by
 * ClientNumber and renders a copy of its display fields.
 */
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

        /// <summary>
        /// Only ClientNumber from the bound request is used for the lookup; the result's asset
        /// number, client number, name, phone, address, location and web address are copied into a
        /// fresh DTO so the view gets just those fields.
        /// </summary>
        public ActionResult BusinessDetail(BitPageDto detail)
        {
            BitPageDto params_ = new BitPageDto();
            params_.ClientNumber = detail.ClientNumber;
            

            BitPageDto searchResult = BitePageManager.GetAManualBusiness(params_);
            BitPageDto businessDetail = new BitPageDto();
            businessDetail.AssetNumber = searchResult.AssetNumber;
            businessDetail.ClientNumber = searchResult.ClientNumber;
            businessDetail.BusinessName = searchResult.BusinessName;
            businessDetail.BusinessPhone = searchResult.BusinessPhone;
            businessDetail.Address = searchResult.Address;
            businessDetail.Location = searchResult.Location;
            businessDetail.WebAddress = searchResult.WebAddress;
            return View(businessDetail);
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
