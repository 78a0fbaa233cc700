/*
 * Holds one response to a project vote, with yes and no as separate flags, a responder name that
 * must be given and a count. Votes can hold further VoteDto objects of the same shape.
 */
using JaldeBex.DTO.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JaldeBex.DTO
{
    public class VoteDto 
    {

        public string VoteID { get; set; }

        [Display(Name = "Project Code")]
        public string ProjectCode { get; set; }
        /// <summary>
        /// VoteStatus has the single value UpForVote, which is also the default.
        /// </summary>
        [Display(Name = "Status")]
        public VoteStatus Status { get; set; }
        [Display(Name = "Yes Vote")]
        public bool YesVote { get; set; }
        [Display(Name = "No Vote")]
        public bool NoVote { get; set; }
        [Display(Name = "Responded To By")]
        [Required(ErrorMessage = "Required")]
        public string ResponseBy { get; set; }

        public int VoteCount { get; set; }

        /// <summary>
        /// Votes stays null until it is assigned.
        /// </summary>
        public List<VoteDto> Votes { get; set; }


    }
}
