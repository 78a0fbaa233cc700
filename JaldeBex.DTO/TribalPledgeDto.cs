/*
 * Holds a pledge against an account: an amount capped between 0 and 1000, a running total with no
 * validation, and a date limited to a fixed window.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalPledgeDto
    {
        public string TribalPledgeID { get; set; }
        public string AccountNumber { get; set; }
        [Display(Name = "Pledge Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 1000)]
        public double PledgeAmount { get; set; }
        [Display(Name = "Pledge Total")]
        public double PledgeTotal { get; set; }
        [Display(Name = "Date Pledge Set")]
        [Required(ErrorMessage = "Required")]
        [Range(typeof(DateTime), "03/18/2020", "03/18/2025")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime DatePledgeSet { get; set; }
    }
}
