/*
 * Holds the criteria of a member locator search. Required rejects null, empty or whitespace-only
 * values in the four criteria, while the ID carries no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalLocatorDto
    {
        public string TribalLocatorID { get; set; }
        [Display(Name = "Member Search Type")]
        [Required(ErrorMessage = "Required")]
        public string MemberSearchType { get; set; }
        [Display(Name = "Member Focus")]
        [Required(ErrorMessage = "Required")]
        public string MemberFocus { get; set; }
        [Display(Name = "Committee Type")]
        [Required(ErrorMessage = "Required")]
        public string CommitteeType { get; set; }
        [Display(Name = "Location")]
        [Required(ErrorMessage = "Required")]
        public string Location { get; set; }
    }
}
