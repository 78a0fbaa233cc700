/*
 * Holds a freight forwarder's contact details and shipping terms for logistics. Every text field
 * except the ID is required. Lead time and rate are kept as free text, so nothing parses or
 * range-checks them as numbers.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalLogisticsDto
    {
        public string TribalLogisticsID { get; set; }
        [Display(Name = "Mode Of Transport")]
        [Required(ErrorMessage = "Required")]
        public string ModeOfTransport { get; set; }
        [Display(Name = "Freight Forwarder")]
        [Required(ErrorMessage = "Required")]
        public string FreightForwarder { get; set; }
        [Display(Name = "Freight Forwarder Name")]
        [Required(ErrorMessage = "Required")]
        public string FreightForwarderName { get; set; }
        [Display(Name = "Address")]
        [Required(ErrorMessage = "Required")]
        public string Address { get; set; }
        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        [Display(Name = "Contact Person")]
        [Required(ErrorMessage = "Required")]
        public string ContactPerson { get; set; }
        /// <summary>
        /// Minimum and maximum are both 10, so only exactly ten characters pass. Length alone is
        /// checked: neither digits nor format are enforced.
        /// </summary>
        [Display(Name = "Phone")]
        [Required(ErrorMessage = "Required")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        public string Phone { get; set; }
        /// <summary>
        /// This email has only Required, with no pattern or confirmation field as in the other
        /// forms.
        /// </summary>
        [Display(Name = "Email")]
        [Required(ErrorMessage = "Required")]
        public string Email { get; set; }
        [Display(Name = "Web Address")]
        [Required(ErrorMessage = "Required")]
        public string WebAddress { get; set; }
        [Display(Name = "Lead Time")]
        [Required(ErrorMessage = "Required")]
        public string LeadTime { get; set; }
        [Display(Name = "Rate")]
        [Required(ErrorMessage = "Required")]
        public string Rate { get; set; }
        /// <summary>
        /// No attributes; it stays false when the bound form omits the value.
        /// </summary>
        public bool CheckCustoms { get; set; }





    }
}
