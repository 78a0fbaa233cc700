/*
 * Holds the company name, address, location, zip and phone entered for an account and requisition,
 * with data annotations that check each field when a model is validated.
 */
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class CompanyEntryDto
    {

        public string CompanyEntryID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        [Display(Name = "Company Name")]
        [Required(ErrorMessage = "Company Name Required")]
        public string CompanyName { get; set; }
        [Display(Name="Address")]
        [Required(ErrorMessage = "Address Required")]
        public string Address { get; set; }
        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        /// <summary>
        /// Both length bounds are 5, so only a value of exactly five characters passes: 12345
        /// passes and 1234 fails. The characters themselves are not limited to digits.
        /// </summary>
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        [Display(Name="Zip")]
        [Required(ErrorMessage = "Zip is Required")]
        public string Zip { get; set; }
        /// <summary>
        /// Exactly ten characters are accepted, so 5551234567 passes, while 555-123-4567 has twelve
        /// characters and fails.
        /// </summary>
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        [Display(Name = "Business Phone")]
        [DataType(DataType.PhoneNumber)]
        [Required(ErrorMessage = "Business Phone is Required")]
        public string BusinessPhone { get; set; }
        /// <summary>
        /// State has no attributes, so null or any text passes through.
        /// </summary>
        public string State { get; set; }

    }
}
