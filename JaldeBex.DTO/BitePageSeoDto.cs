/*
 * Validates the text a business enters for its page's search presence: an about-us passage, a
 * tagline, a page description, three keywords and a consent flag. It links these to an account,
 * requisition and asset through plain strings.
 */
using System.ComponentModel.DataAnnotations;
namespace JaldeBex.DTO
{
    public class BitePageSeoDto
    {
        #region BitePageSeoID
        public string BitePageSeoID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region RequisitionNumber
        public string RequisitionNumber { get; set; }
        #endregion

        #region AssetNumber
        public string AssetNumber { get; set; }
        #endregion

        #region AboutUs
        /// <summary>
        /// Needs 15 to 500 characters, so a 14-character passage fails; blank text is caught first
        /// by Required.
        /// </summary>
        [Required]
        [StringLength(500, MinimumLength = 15)]
        [Display(Name = "About Us")]
        [DataType(DataType.MultilineText)]
        public string AboutUs { get; set; }
        #endregion

        #region TagLine
        /// <summary>
        /// The "Please Add A Tagline." text shows only when the tagline exceeds 25 characters,
        /// while a missing tagline gets Required's "Required" message. Each keyword below works the
        /// same way with a 15-character cap.
        /// </summary>
        [Display(Name = "Tag Line")]
        [StringLength(25, ErrorMessage = "Please Add A Tagline.")]
        [Required(ErrorMessage = "Required")]
        public string TagLine { get; set; }
        #endregion

        #region PageDescription
        /// <summary>
        /// Only a maximum of 100 characters applies, so any non-blank text up to 100 passes, unlike
        /// AboutUs, which needs 15 to 500.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Display(Name = "Page Description")]
        [DataType(DataType.MultilineText)]
        public string PageDescription { get; set; }
        #endregion


        #region Keyword1
        [Display(Name = "Keyword 1")]
        [StringLength(15, ErrorMessage = "Please Add A Keyword.")]
        [Required(ErrorMessage = "Required")]
        public string Keyword1 { get; set; }
        #endregion

        #region Keyword2
        [Display(Name = "Keyword 2")]
        [StringLength(15, ErrorMessage = "Please Add A Keyword.")]
        [Required(ErrorMessage = "Required")]
        public string Keyword2 { get; set; }
        #endregion

        #region Keyword3
        [Display(Name = "Keyword 3")]
        [StringLength(15, ErrorMessage = "Please Add A Keyword.")]
        [Required(ErrorMessage = "Required")]
        public string Keyword3 { get; set; }
        #endregion

        #region Consent
        /// <summary>
        /// Carries no Required check, so false passes validation.
        /// </summary>
        public bool Consent { get; set; }
        #endregion
    }
}
