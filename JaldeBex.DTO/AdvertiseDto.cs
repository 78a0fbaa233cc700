/*
 * Carries one advertisement request between forms and the rest of the code. Data-annotation
 * attributes label and validate the three text fields a user fills in: OfferName, Market and
 * Placement. Identifiers, pricing figures and nested lists ride along with no checks. One instance
 * can also act as a container, holding other AdvertiseDto entries plus banner elections and
 * submitted photos.
 */
using JaldeBex.DTO.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class AdvertiseDto
    {
        #region AdvertiseID
        public string AdvertiseID { get; set; }
        #endregion

        #region AssetNumber
        public string AssetNumber { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region RequisitionNumber
        public string RequisitionNumber { get; set; }
        #endregion

        #region OfferName
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so "  " fails the same as a
        /// missing value; Market and Placement follow the same rule.
        /// </summary>
        [Display(Name = "Product/Service Name")]
        [Required(ErrorMessage = "Required")]
        public string OfferName { get; set; }
        #endregion

        #region Market
        [Display(Name = "Market")]
        [Required(ErrorMessage = "Required")]
        public string Market { get; set; }
        #endregion

        #region Placement
        [Display(Name = "Placement")]
        [Required(ErrorMessage = "Required")]
        public string Placement { get; set; }
        #endregion

        #region EstimatedTotal
        /// <summary>
        /// EstimatedTotal, Tax and PricePerService are plain doubles with no range check and no
        /// calculation here, so each holds whatever the caller sets.
        /// </summary>
        [Display(Name = "Estimated Total")]
        public double EstimatedTotal { get; set; }
        #endregion

        #region Tax
        [Display(Name = "Tax")]
        public double Tax { get; set; }
        #endregion

        #region PricePerService
        [Display(Name = "Price")]
        public double PricePerService { get; set; }
        #endregion

        #region ButtonValue;
        public string ButtonValue { get; set; }
        #endregion

        #region Advertisements
        /// <summary>
        /// Holds entries of this same type, so one instance can be both the form's current entry
        /// and the list of existing ones; it starts null until assigned.
        /// </summary>
        public List<AdvertiseDto> Advertisements { get; set; }
        #endregion

        #region Election
        public List<BannerElectionDto> Election { get; set; }
        #endregion

        #region BannerSubmissions
        public List<PhotoDto> BannerSubmissions { get; set; }
        #endregion


    }
}
