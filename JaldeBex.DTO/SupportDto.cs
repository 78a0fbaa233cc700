/*
 * Collects a support request. Company, type, name, location, contact time and problem text are
 * Required, while phone and email are optional but checked when given. EmailCheck must equal
 * ContactEmail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class SupportDto
    {
        public string SupportID { get; set; }

        [Display(Name = "Company")]
        [Required(ErrorMessage = "Required")]
        public string Company { get; set; }
        
        [Display(Name = "Support Type")]
        [Required(ErrorMessage = "Required")]
        public string SupportType { get; set; }
        
        [Display(Name = "First Name")]
        [Required(ErrorMessage = "Required")]
        public string FirstName { get; set; }
        
        [Display(Name = "Last Name")]
        [Required(ErrorMessage = "Required")]
        public string LastName { get; set; }

        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        
        /// <summary>
        /// The phone must be exactly 10 characters: 0123456789 passes, while 012-345-6789, at 12
        /// characters, fails. An empty value passes because the field is not Required.
        /// </summary>
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please enter 10 diget phone number with no dashes or spaces.")]
        [Display(Name = "Contact Phone")]
        [DataType(DataType.PhoneNumber)]
        public string ContactPhone { get; set; }

        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$", ErrorMessage = "Please enter a valid email address!")]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Contact Email")]
        public string ContactEmail { get; set; }
        
        /// <summary>
        /// Compare checks equality with ContactEmail, and NotMapped keeps Entity Framework from
        /// mapping this property to a column.
        /// </summary>
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Email")]
        [Compare("ContactEmail", ErrorMessage = "Email do not match.")]
        public string EmailCheck { get; set; }
        
        [Display(Name = "Contact Time")]
        [Required(ErrorMessage = "Required")]
        public string ContactTime { get; set; }
        
        /// <summary>
        /// Problem must hold 15 to 500 characters.
        /// </summary>
        [Required]
        [StringLength(500, MinimumLength = 15)]
        [Display(Name = "Problem")]
        [DataType(DataType.MultilineText)]
        public string Problem { get; set; }


    }
}
