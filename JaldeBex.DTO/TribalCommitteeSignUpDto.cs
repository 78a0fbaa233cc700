/*
 * Holds a committee sign-up form: required name, screen name, education, location and committee
 * fields, an email with a confirmation copy, and start and expiry dates. Validation runs through
 * the data annotations during model binding or Validator calls. EmailCheck exists only for the
 * comparison and is kept out of database mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JaldeBex.DTO
{
    public class TribalCommitteeSignUpDto 
    {
        [Display(Name = "Committee Type")]
        [Required(ErrorMessage = "Required")]
        public string CommitteeType { get; set; }
        [Display(Name = "First Name")]
        [Required(ErrorMessage = "Required")]
        public string FirstName { get; set; }
        [Display(Name = "Last Name")]
        [Required(ErrorMessage = "Required")]
        public string LastName { get; set; }
        [Display(Name = "Screen Name")]
        [Required(ErrorMessage = "Required")]
        public string ScreenName { get; set; }
        [Display(Name = "Education")]
        [Required(ErrorMessage = "Required")]
        public string Education { get; set; }
        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        /// <summary>
        /// Email carries no Required, so a null or empty value passes; the pattern only runs on a
        /// non-empty value.
        /// </summary>
        [Display(Name = "Email")]
        [DataType(DataType.EmailAddress)]
        [RegularExpression("^([0-9a-zA-Z]([-.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$",
          ErrorMessage = "Please enter a valid email address!")]
        public string Email { get; set; }
        /// <summary>
        /// Compare fails whenever EmailCheck differs from Email. Strings are compared with Equals,
        /// which is case-sensitive, so differing case fails.
        /// </summary>
        [NotMapped]
        [Display(Name = "Confirm Email")]
        [DataType(DataType.EmailAddress)]
        [Compare("Email", ErrorMessage = "Email do not match.")]
        public string EmailCheck { get; set; }
        [Display(Name = "Committee Start Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime CommitteeStartDate { get; set; }
        [Display(Name = "Commission Set To Expire")]
        [Required(ErrorMessage = "Required")]
        public DateTime CommissionSetToExpire { get; set; }

    }
}
