/*
 * Records one contact with a person: name, subject, body, phone and email, an alert flag, the
 * date, who made the contact and when. Every field but the two identifiers is required for form
 * validation.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class CommunicationDto
    {
        #region CommunicationID
        public string CommunicationID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region Name
        [Display(Name = "Name")]
        [Required(ErrorMessage = "Required")]
        public string Name { get; set; }
        #endregion

        #region Subject
        [Display(Name = "Subject")]
        [Required(ErrorMessage = "Required")]
        public string Subject { get; set; }
        #endregion

        #region Body
        [Display(Name = "Body")]
        [Required(ErrorMessage = "Required")]
        public string Body { get; set; }
        #endregion


        #region Phone
        /// <summary>
        /// Must be exactly 10 characters; shorter or longer input shows "Please Add A Phone.",
        /// while a missing value shows "Required".
        /// </summary>
        [Display(Name = "Phone")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        [Required(ErrorMessage = "Required")]
        public string Phone { get; set; }
        #endregion

        #region Email
        /// <summary>
        /// Only presence is checked, with no email format attribute, so any non-blank text passes.
        /// </summary>
        [Display(Name = "Email")]
        [Required(ErrorMessage = "Required")]
        public string Email { get; set; }
        #endregion

        #region Alert
        /// <summary>
        /// Alert, Date and ContactDate are value types, so Required passes even when they are left
        /// at false or DateTime.MinValue.
        /// </summary>
        [Display(Name = "Alert")]
        [Required(ErrorMessage = "Required")]
        public bool Alert { get; set; }
        #endregion

        #region Date
        [Display(Name = "Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime Date { get; set; }
        #endregion

        #region ContactedBy
        [Display(Name = "Contacted By")]
        [Required(ErrorMessage = "Required")]
        public string ContactedBy { get; set; }
        #endregion

        #region ContactDate
        [Display(Name = "Contact Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime ContactDate { get; set; }
        #endregion

    }

}
