/*
 * Holds a company's business type, hours, days, email, web address and contact person for an
 * account and requisition. Each email is entered twice. The stored field must match a regular
 * expression, and its unmapped twin must equal it through Compare, so a mistyped confirmation
 * fails validation.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace JaldeBex.DTO
{
    public class CompanyInfoDto
    {
        public string CompanyInfoID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        [Display(Name = "Business Type")]
        [Required(ErrorMessage = "Business Type Required")]
        public string BusinessType { get; set; }
        [Display(Name = "Business Hours")]
        [Required(ErrorMessage = "Business Hours Required")]
        public string BusinessHours { get; set; }
        [Display(Name = "Business Days")]
        [Required(ErrorMessage = "Business Days Required")]
        public string BusinessDays { get; set; }
        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$",
                           ErrorMessage = "Please enter a valid email address!")]
        [Display(Name = "Business Email")]
        [DataType(DataType.EmailAddress)]
        [Required(ErrorMessage = "Business Email Required")]
        public string BusinessEmail { get; set; }
        /// <summary>
        /// NotMapped keeps this confirmation copy out of the Entity Framework model. Compare fails
        /// when it differs from BusinessEmail, and two null values count as equal.
        /// </summary>
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Business Email")]
        [Compare("BusinessEmail", ErrorMessage = "Email do not match.")]
        public string BusinessEmailCheck { get; set; }
        [Display(Name = "Web Address")]
        [Required(ErrorMessage = "WebSite Required")]
        [DataType(DataType.Url)]
        public string WebAddress { get; set; }
        [Display(Name = "Contact Person Name")]
        [Required(ErrorMessage = "Contact Person Required")]
        public string ContactPersonName { get; set; }
        /// <summary>
        /// As on the other phone fields, only a value of exactly ten characters passes length
        /// validation.
        /// </summary>
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        [Display(Name = "Contact Person Phone")]
        [DataType(DataType.PhoneNumber)]
        [Required(ErrorMessage = "Contact Person Phone Required")]
        public string ContactPersonPhone { get; set; }
        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$",
                   ErrorMessage = "Please enter a valid email address!")]
        [Display(Name = "Contact Person Email")]
        [DataType(DataType.EmailAddress)]
        [Required(ErrorMessage = "Contact Person Email Required")]
        public string ContactPersonEmail { get; set; }
        /// <summary>
        /// Works like BusinessEmailCheck, but is checked against ContactPersonEmail.
        /// </summary>
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Contact Email")]
        [Compare("ContactPersonEmail", ErrorMessage = "Email do not match.")]
        public string ContactPersonEmailCheck { get; set; }


    }
}
