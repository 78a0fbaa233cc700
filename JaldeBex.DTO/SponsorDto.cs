/*
 * Holds a sponsorship form checked by data annotations: three department flags, each paired with a
 * proceeds amount, plus a required sponsorship length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    /// <summary>
    /// Sponsorship form. Each proceeds amount goes with the flag above it.
    /// </summary>
    public class SponsorDto
    {
        public string SponsorID { get; set; }
        public string AccountNumber { get; set; }

        [Display(Name = "Administration")]
        public bool Administration { get; set; }

        /// <summary>
        /// Range allows 0 through 100 inclusive, and since a double defaults to 0, an amount left
        /// unset still passes.
        /// </summary>
        [Display(Name = "Proceeds Amount 1")]
        [Range(0, 100)]
        public double ProceedsAmount1 { get; set; }

        [Display(Name = "Marketing")]
        public bool Marketing { get; set; }


        [Display(Name = "Proceeds Amount 2")]
        [Range(0, 100)]
        public double ProceedsAmount2 { get; set; }

        [Display(Name = "Information Technology")]
        public bool InformationTechnology { get; set; }

        [Display(Name = "Proceeds Amount 3")]
        [Range(0, 100)]
        public double ProceedsAmount3 { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so a blank length fails with
        /// the message "Required".
        /// </summary>
        [Display(Name = "Sponsorship Length")]
        [Required(ErrorMessage = "Required")]
        public string SponsorshipLength { get; set; }

    }
}
