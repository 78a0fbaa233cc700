/*
 * Holds a member's screen name, type and focus for an account, along with a creation timestamp.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class MemberProfileDto
    {
        public string MemberProfileID { get; set; }
        public string AccountNumber { get; set; }
        [Display(Name = "Screen Name")]
        [Required(ErrorMessage = "Required")]
        public string ScreenName { get; set; }
        [Display(Name = "Member Type")]
        [Required(ErrorMessage = "Required")]
        public MemberType MemberType { get; set; }
        [Display(Name = "Member Focus")]
        [Required(ErrorMessage = "Required")]
        public string MemberFocus { get; set; }
        public DateTime CreationDate { get; set; }

    }
}
