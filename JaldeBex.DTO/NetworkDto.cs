/*
 * Captures an account's networking request: its need, benefit, void and feature, plus its
 * LocationOfMentor, ChainPosition and SizeOfMentor values. Each of these is a required string.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class NetworkDto
    {
        /// <summary>
        /// NetWorkID is a Guid, unlike the string IDs in the other DTOs, so it can never be null.
        /// </summary>
        public Guid NetWorkID { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so each of these
        /// fields needs real text.
        /// </summary>
        [Display(Name = "Need")]
        [Required(ErrorMessage = "Required")]
        public string Need { get; set; }
        [Display(Name = "Benefit")]
        [Required(ErrorMessage = "Required")]
        public string Benefit { get; set; }
        [Display(Name = "Void")]
        [Required(ErrorMessage = "Required")]
        public string Void { get; set; }
        [Display(Name = "Feature")]
        [Required(ErrorMessage = "Required")]
        public string Feature { get; set; }
        [Display(Name = "Location Of Mentor")]
        [Required(ErrorMessage = "Required")]
        public string LocationOfMentor { get; set; }
        [Display(Name = "Chain Position")]
        [Required(ErrorMessage = "Required")]
        public string ChainPosition { get; set; }
        [Display(Name = "Size Of Mentor")]
        [Required(ErrorMessage = "Required")]
        public string SizeOfMentor { get; set; }
    }
}
