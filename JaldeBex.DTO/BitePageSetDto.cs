/*
 * Holds the address and contact setup for a business page: status, map and rating strings,
 * address, location, zip and phone. It also carries page type and URL, state and placement,
 * Controller and Action strings, and a consent flag. Only Address, Zip and Phone are validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class BitePageSetDto
    {
        #region BitePageSetID
        public string BitePageSetID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion



        #region BitePageStatus
        public string BitePageStatus { get; set; }
        #endregion

        #region Map
        public string Map { get; set; }
        #endregion

        #region Rating
        public string Rating { get; set; }
        #endregion

        #region NetworkStatus
        [Display(Name = "Network Status")]
        public string NetworkStatus { get; set; }
        #endregion

        #region BusinessType
        [Display(Name = "Business Type")]
        public string BusinessType { get; set; }
        #endregion

        #region Address
        [Display(Name = "Address")]
        [Required(ErrorMessage = "Required")]
        public string Address { get; set; }
        #endregion

        #region Location
        [Display(Name = "Location")]
        public string Location { get; set; }
        #endregion

        #region Zip
        /// <summary>
        /// Must be exactly 5 characters, so "1234" and "123456" fail; StringLength counts
        /// characters and does not check that they are digits.
        /// </summary>
        [Display(Name = "Zip")]
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Please Add A Zip.")]
        [Required(ErrorMessage = "Required")]
        public string Zip { get; set; }
        #endregion

        #region Phone
        /// <summary>
        /// Exactly 10 characters are needed, so a formatted number such as "555-123-4567" fails at
        /// 12 characters, while any 10 characters pass.
        /// </summary>
        [Display(Name = "Phone")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        [Required(ErrorMessage = "Required")]
        public string Phone { get; set; }
        #endregion



        #region MapAddress
        [Display(Name = "Map Address")]
        public string MapAddress { get; set; }
        #endregion

        #region PageType
        [Display(Name = "Page Type")]
        public string PageType { get; set; }
        #endregion

        #region BitPageUrl
        [Display(Name = "Bit Page Url")]
        public string BitPageUrl { get; set; }
        #endregion

        public string State { get; set; }

        public string Placement { get; set; }


        /// <summary>
        /// Controller and Action are plain strings with no checks, and nothing in this class uses
        /// them.
        /// </summary>
        public string Controller { get; set; }
        public string Action { get; set; }

        #region Consent
        /// <summary>
        /// Has no Required check, so false passes validation.
        /// </summary>
        public bool Consent { get; set; }
        #endregion

    }
}
