/*
 * Holds an account's opening, funding, balance and designation figures with ownership and type
 * choices, plus pledge data. Amount fields are bounded with Range. The Required marks on numbers
 * and the bool are always met, because those types cannot be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class TribalBusinessAccountDto
    {
        public string TribalBusinessAccountID { get; set; }
        public string AccountNumber { get; set; }

        /// <summary>
        /// Opening and fund amounts must fall within 0 to 100 inclusive, so 100.5 fails.
        /// </summary>
        [Display(Name = "Opening Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 100)]
        public double OpeningAmount { get; set; }
        
        [Display(Name = "Selected Institution")]
        [Required(ErrorMessage = "Required")]
        public string SelectedInstitution { get; set; }
        
        [Display(Name = "Account Type")]
        [Required(ErrorMessage = "Required")]
        public string AccountType { get; set; }

        [Display(Name = "Account Open")]
        [Required(ErrorMessage = "Required")]
        public Boolean AccountOpen { get; set; }
        
        
        [Display(Name = "Fund Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 100)]
        public double FundAmount { get; set; }
        
        [Display(Name = "Balance")]
        [Required(ErrorMessage = "Required")]
        public double Balance { get; set; }

        public Boolean Pledge { get; set; }
        
        [Display(Name = "Ownership Type")]
        [Required(ErrorMessage = "Required")]
        public string OwnershipType { get; set; }
        
        [Display(Name = "Designation Type")]
        [Required(ErrorMessage = "Required")]
        public string DesignationType { get; set; }
        
        /// <summary>
        /// DesignationRate is a decimal with no Range, so any value passes.
        /// </summary>
        [Display(Name = "Designation Rate")]
        [Required(ErrorMessage = "Required")]
        public decimal DesignationRate { get; set; }
        
        /// <summary>
        /// The designation amount allows up to 1000, ten times the opening and fund cap.
        /// </summary>
        [Display(Name = "Designation Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 1000)]
        public double DesignationAmount { get; set; }


        /// <summary>
        /// Pledges holds the pledge list, separate from the Pledge flag.
        /// </summary>
        public List<TribalPledgeDto> Pledges { get; set; }
    }
}
