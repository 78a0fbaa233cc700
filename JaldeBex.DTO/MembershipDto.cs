/*
 * Holds one person's membership record for an account: type, name, address, contact details,
 * status and membership dates. Type, name, address and location are required. Zip, phone and email
 * are optional, but any value given must pass a length or pattern check, and EmailCheck must
 * repeat Email.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace JaldeBex.DTO
{
    public class MembershipDto
    {
        public string MemberShipID { get; set; }
        public string AccountNumber { get; set; }
        [Display(Name = "Member Type")]
        [Required(ErrorMessage = "Required")]
        public string MemberType { get; set; }
        [Display(Name = "First Name")]
        [Required(ErrorMessage = "Required")]
        public string FirstName { get; set; }
        [Display(Name = "Last Name")]
        [Required(ErrorMessage = "Required")]
        public string LastName { get; set; }
        [Display(Name = "Address")]
        [Required(ErrorMessage = "Required")]
        public string Address { get; set; }
        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
        /// <summary>
        /// With no Required attribute, a null Zip passes. A value that is given must be exactly
        /// five characters.
        /// </summary>
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        [Display(Name = "Zip")]        
        public string Zip { get; set; }
        /// <summary>
        /// Like Zip, a null Phone passes, while a value that is given must be exactly ten
        /// characters.
        /// </summary>
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        [Display(Name ="Phone")]
        [DataType(DataType.PhoneNumber)]        
        public string Phone { get; set; }
        /// <summary>
        /// The pattern check passes null or empty input, so Email may be left out. Any value that
        /// is given must match the shared email pattern.
        /// </summary>
        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$",
                   ErrorMessage = "Please enter a valid email address!")]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Email")]        
        public string Email { get; set; }
        /// <summary>
        /// Compare requires equal values, so filling in EmailCheck while Email is empty fails, and
        /// leaving both null passes.
        /// </summary>
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Email")]
        [Compare("Email", ErrorMessage = "Email do not match.")]
        public string EmailCheck { get; set; }
        public MemberStatus MemberShipStatus { get; set; }
        public DateTime MembershipStartDate { get; set; }
        public DateTime MembershipEndDate { get; set; }
        public DateTime CreationDate { get; set; }







    }
}
