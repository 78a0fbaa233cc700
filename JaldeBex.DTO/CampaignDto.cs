/*
 * Describes one marketing campaign for an account: company name, marketing and campaign type, and
 * whether it targets businesses, consumers or both. It also holds the target customer and
 * location, a schedule and a total. Form checks require the type, target and schedule strings.
 * Besides its own fields it carries lists of other campaigns, discounts, promotions, banner
 * elections and banner photos, each null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class CampaignDto
    {
        #region  CampaignID
        public string CampaignID { get; set; }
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

        #region CompanyName
        [Display(Name = "CompanyName")]
        public string CompanyName { get; set; }
        #endregion

        #region MarketingType
        [Display(Name = "Marketing Type")]
        [Required(ErrorMessage = "Required")]
        public string MarketingType { get; set; }
        #endregion

        #region CampaignType
        [Display(Name = "Campaign Type")]
        [Required(ErrorMessage = "Required")]
        public string CampaignType { get; set; }
        #endregion

        #region BusinessMarket
        /// <summary>
        /// BusinessMarket and ConsumerMarket are independent flags, so both may be true or both
        /// false; no check here requires either one.
        /// </summary>
        public bool BusinessMarket { get; set; }
        #endregion

        #region ConsumerMarket
        public bool ConsumerMarket { get; set; }
        #endregion

        #region TargetCustomer
        [Display(Name = "Target Customer")]
        [Required(ErrorMessage = "Required")]
        public string TargetCustomer { get; set; }
        #endregion

        #region TargetLocation
        [Display(Name = "Target Location")]
        [Required(ErrorMessage = "Required")]
        public string TargetLocation { get; set; }
        #endregion

        #region CampaignSchedule
        [Display(Name = "Campaign Schedule")]
        [Required(ErrorMessage = "Required")]
        public string CampaignSchedule { get; set; }
        #endregion

        #region CampaignTotal
        /// <summary>
        /// A plain double with no range check or calculation here, so it holds whatever the caller
        /// sets.
        /// </summary>
        [Display(Name = "Campaign Total")]
        public double CampaignTotal { get; set; }
        #endregion

        #region Campaigns
        /// <summary>
        /// Holds entries of this same type, so one instance can hold the form's values and the list
        /// of existing campaigns at once.
        /// </summary>
        public List<CampaignDto> Campaigns { get; set; }
        #endregion

        #region Discounts
        public List<DiscountDto> Discounts { get; set; }
        #endregion

        #region Promotions
        public List<PromotionDto> Promotions { get; set; }
        #endregion

        #region Election
        public List<BannerElectionDto> Election { get; set; }
        #endregion

        #region BannerSubmissions
        public List<PhotoDto> BannerSubmissions { get; set; }
        #endregion


    }
}
