/*
 * Describes a discount offer on an asset for an account and requisition: its offer name and type,
 * the original amount, the discount amount, and a start and end date, all marked Required.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class DiscountDto
    {
        public string DiscountID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        [Display(Name = "Offer Name")]
        [Required(ErrorMessage = "Required")]
        public string OfferName { get; set; }
        [Display(Name = "Discount Type")]
        [Required(ErrorMessage = "Required")]
        public string DiscountType { get; set; }
        [Display(Name = "Original Amount")]
        [Required(ErrorMessage = "Required")]
        public double OriginalAmount { get; set; }
        /// <summary>
        /// DiscountAmount is a string while OriginalAmount is a double, so any arithmetic between
        /// the two needs the string parsed first.
        /// </summary>
        [Display(Name = "Discount Amount")]
        [Required(ErrorMessage = "Required")]
        public string DiscountAmount { get; set; }
        [Display(Name = "Discount Start Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime DiscountStartDate { get; set; }
        [Display(Name = "Discount End Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime DiscountEndDate { get; set; }

    }
}
