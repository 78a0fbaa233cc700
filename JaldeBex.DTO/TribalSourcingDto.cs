/*
 * Holds a procurement request: the procurement type, purchase amount, price range, specifications,
 * country of origin and three flags for which suppliers to explore. Amount and price range must
 * fall inclusively within 0 to 1000. The purchaser and source type fields carry no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalSourcingDto
    {
        public string TribalSourcingID { get; set; }

        public string AccountNumber { get; set; }
        [Display(Name = "Procurement Type")]
        [Required(ErrorMessage = "Required")]
        public string ProcurementType { get; set; }
        public string PurchaserType { get; set; }
        public string PurchaserFocus { get; set; }
        /// <summary>
        /// Inclusive bounds: 0 and 1000 pass, 1000.5 fails.
        /// </summary>
        [Display(Name = "Purchase Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 1000)]
        public double PurchaseAmount { get; set; }
        [Display(Name = "Price Range")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 1000)]
        public double PriceRange { get; set; }
        [Display(Name = "Specifications")]
        [Required(ErrorMessage = "Required")]
        public string Specifications { get; set; }
        public string SourceType { get; set; }
        [Display(Name = "Country Of Origin")]
        [Required(ErrorMessage = "Required")]
        public string CountryOfOrigin { get; set; }
        [Display(Name = "Explore Logistics")]
        [Required(ErrorMessage = "Required")]
        public bool ExploreLogistics { get; set; }
        [Display(Name = "Manufacturers")]
        [Required(ErrorMessage = "Required")]
        public bool ExploreManufacturers { get; set; }
        [Display(Name = "Manufacturers")]
        [Required(ErrorMessage = "Required")]
        public bool ExploreDistributors { get; set; }






    }
}
