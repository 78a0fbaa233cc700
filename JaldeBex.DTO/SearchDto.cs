/*
 * Carries search criteria. Location and BusinessType must be non-empty, while SearchType and the
 * requisition and account numbers are unchecked. Both required fields report the plain message
 * Required, and views label them by their Display names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class SearchDto
    {
        public string SearchType { get; set; }
        public string RequisitionNumber { get; set; }
        public string AccountNumber { get; set; }

        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        
        [Display(Name = "Business Type")]
        [Required(ErrorMessage = "Required")]
        public string BusinessType { get; set; }

    }
}
