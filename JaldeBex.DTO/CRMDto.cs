/*
 * Carries one account's program record together with its related cards, member profiles, business
 * account, purchases and patron members, so that one object can move the whole set between layers.
 * The scalar members carry Display labels, and most of them also carry Required checks. The list
 * and object members have no attributes and stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class CRMDto
    {
        public string CRMID { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// For a string, Required rejects null, empty and whitespace-only values, because empty
        /// strings are not allowed by default.
        /// </summary>
        [Display(Name ="Program Number")]
        [Required(ErrorMessage = "Required")]
        public string ProgramNumber { get; set; }
        [Display(Name = "Business Member")]
        [Required(ErrorMessage = "Required")]
        public string BusinessMember { get; set; }

        [Display(Name = "Business Location")]
        [Required(ErrorMessage = "Required")]
        public string BusinessLocation { get; set; }
        [Display(Name = "Program Name")]
        [Required(ErrorMessage = "Required")]
        public string ProgramName { get; set; }
        [Display(Name = "Designation")]
        [Required(ErrorMessage = "Required")]
        public string Designation { get; set; }
        /// <summary>
        /// ProgramStartDate is a non-nullable DateTime, so a value that was never set reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        [Display(Name = "Program Start Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime ProgramStartDate { get; set; }
        [Display(Name = "Items Sold")]
        public int ItemsSold { get; set; }
        [Display(Name = "Seller Since Date")]
        public DateTime SellerSinceDate { get; set; }
        [Display(Name = "Designation Total")]
        [Required(ErrorMessage = "Required")]
        public double DesignationTotal { get; set; }
        [Display(Name = "Turn Over Rate")]
        public double TurnOverRate { get; set; }
        /// <summary>
        /// Auto-properties with no initializer start as null, so assign a list before adding cards
        /// or anything else.
        /// </summary>
        public List<TribalCardDto> Cards { get; set; }
        public List<MemberProfileDto> MemberProfiles { get; set; }
        public TribalBusinessAccountDto BusinessAccount { get; set; }
        public List<PurchaseDto> Purchases { get; set; }
        public List<MembershipDto> PatronMembers { get; set; }

    }
}
