/*
 * Collects a business's profile. Type, industry, company, sales rep, phone, contact time, years in
 * business, product line, growth, supply chain and integration answers are all Required. Email is
 * optional but pattern-checked, and Member links the member profile.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class TribalBusinessDto
    {
        public string TribalBusinessID { get; set; }
        public string AccountNumber { get; set; }

        [Display(Name = "Business Type")]
        [Required(ErrorMessage = "Required")]
        public string BusinessType { get; set; }

        [Display(Name = "Industry")]
        [Required(ErrorMessage = "Required")]
        public string Industry { get; set; }

        [Display(Name = "Company Name")]
        [Required(ErrorMessage = "Required")]
        public string CompanyName { get; set; }

        [Display(Name = "Sales Rep")]
        [Required(ErrorMessage = "Required")]
        public string SalesRep { get; set; }

        /// <summary>
        /// The phone must be exactly 10 characters, so a 9-character value fails with the Please
        /// Add A Phone message.
        /// </summary>
        [Display(Name = "Business Phone")]
        [Required(ErrorMessage = "Required")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Please Add A Phone.")]
        public string BusinessPhone { get; set; }

        /// <summary>
        /// ContactTime and SellerSince are DateTime values, so Required is met even by the default
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = "Contact Time")]
        [Required(ErrorMessage = "Required")]
        public DateTime ContactTime { get; set; }

        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$", ErrorMessage = "Please enter a valid email address!")]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Email")]
        public string BusinessEmail { get; set; }
        
        /// <summary>
        /// EmailCheck must equal BusinessEmail, and NotMapped keeps it out of any Entity Framework
        /// mapping.
        /// </summary>
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Email")]
        [Compare("BusinessEmail", ErrorMessage = "Email do not match.")]
        public string EmailCheck { get; set; }

        /// <summary>
        /// YearsInBusiness is text, so any non-empty value passes with no numeric check.
        /// </summary>
        [Display(Name = "Years In Business")]
        [Required(ErrorMessage = "Required")]
        public string YearsInBusiness { get; set; }

        [Display(Name = "Product Line")]
        [Required(ErrorMessage = "Required")]
        public string ProductLine { get; set; }

        [Display(Name = "Growth Interest")]
        [Required(ErrorMessage = "Required")]
        public string GrowthInterest { get; set; }

        [Display(Name = "Supply Chain Position")]
        [Required(ErrorMessage = "Required")]
        public string SupplyChainPosition { get; set; }
        
        [Display(Name = "Integration")]
        [Required(ErrorMessage = "Required")]
        public string Integration { get; set; }

        [Display(Name = "Seller Since")]
        [Required(ErrorMessage = "Required")]
        public DateTime SellerSince { get; set; }


        public MemberProfileDto Member { get; set; }

    }
}
