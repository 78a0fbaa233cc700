/*
 * Records a purchase against an account with its business, location and date. Required fields must
 * be non-empty, and the amount is bounded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class PurchaseDto
    {
        public string PurchaseID { get; set; }
        public string AccountNumber { get; set; }
        
        [Display(Name = "Purchase Type")]
        [Required(ErrorMessage = "Required")]
        public string PurchaseType { get; set; }
        
        [Display(Name = "Account Type")]
        [Required(ErrorMessage = "Required")]
        public string AccountType { get; set; }
        
        /// <summary>
        /// Range(0,100) rejects values outside 0 to 100 inclusive, so 150 fails and 100 passes.
        /// Required adds nothing for a double.
        /// </summary>
        [Display(Name = "Purchase Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0,100)]
        public double PurchaseAmount { get; set; }
        
        [Display(Name = "Business")]
        [Required(ErrorMessage = "Required")]
        public string Business { get; set; }
        
        [Display(Name = "Business Location")]
        [Required(ErrorMessage = "Required")]
        public string BusinessLocation { get; set; }
        
        public DateTime Date { get; set; }

        /// <summary>
        /// Purchases lets one instance carry a list of further purchases of the same type.
        /// </summary>
        public List<PurchaseDto> Purchases { get; set; }
    }
}
