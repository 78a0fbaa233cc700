/*
 * Links a promotion to an asset, account and requisition number. Only PromotionType is Required,
 * so the other identifiers may be null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class PromotionDto
    {
        public string PromotionID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        [Display(Name = "Promotion Type")]
        [Required(ErrorMessage = "Required")]
        public string PromotionType { get; set; }

    }
}
