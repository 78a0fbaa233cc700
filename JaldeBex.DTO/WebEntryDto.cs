/*
 * Holds a website entry tied to an account, requisition and asset. It requires the site address,
 * limits the site name to 25 characters and records online and consent flags.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class WebEntryDto 
    {
        public string WebEntryID { get; set; }
        public string AccountNumber { get; set; }

        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        [Display(Name = "On-Line")]
        public bool OnLine { get; set; }
        /// <summary>
        /// At most 25 characters; a null or empty name passes.
        /// </summary>
        [Display(Name = "Website Name")]
        [StringLength(25, ErrorMessage ="Website Name Too Long")]
        public string  WebsiteName { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace; DataType.Url only hints rendering and checks
        /// no URL format.
        /// </summary>
        [Display(Name = "Website Address")]
        [Required(ErrorMessage = "WebSite Required")]
        [DataType(DataType.Url)]
        public string WebsiteAddress { get; set; }

        public bool Consent { get; set; }
    }
}
