/*
 * Holds card account, cardholder and purchase data bound from a form, with data annotations
 * checked by model binding or Validator. It requires the name, address, card type and name-on-card
 * fields. It limits zip and phone length, checks the email against a pattern and a matching
 * confirmation copy, keeps the security code to three digits and caps the purchase amount.
 * EmailCheck exists only for that confirmation and is excluded from database mapping.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JaldeBex.DTO
{
    public class TribalCardDto
    {
        public string TribalCardID { get; set; }
        public string AccountNumber { get; set; }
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
        /// Minimum and maximum are both 5, so only exactly five characters pass: "1234" fails. A
        /// null Zip passes because StringLength skips null values.
        /// </summary>
        [Display(Name = "Zip")]
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        public string Zip { get; set; }
        /// <summary>
        /// Only the ten-character maximum is checked, so shorter entries pass; the DataType hint
        /// affects rendering, not validation.
        /// </summary>
        [Display(Name = "Phone")]
        [DataType(DataType.PhoneNumber)]
        [StringLength(10, ErrorMessage = "Please enter 10 diget phone number with no dashes or spaces.")]
        public string Phone { get; set; }
        [Display(Name = "Email")]
        [DataType(DataType.EmailAddress)]
        [RegularExpression("^([0-9a-zA-Z]([-.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$",
          ErrorMessage = "Please enter a valid email address!")]
        public string Email { get; set; }
        [NotMapped]
        [Display(Name = "Confirm Email")]
        [DataType(DataType.EmailAddress)]
        [Compare("Email", ErrorMessage = "Email do not match.")]
        public string EmailCheck { get; set; }
        [Display(Name = "Card Type")]
        [Required(ErrorMessage = "Required")]
        public string CardType { get; set; }
        [Display(Name = "NameOnCard")]
        [Required(ErrorMessage = "Required")]
        public string NameOnCard { get; set; }

        public string CardNumber { get; set; }
        /// <summary>
        /// The range is inclusive: 100 and 999 pass, while 99 and 1000 fail.
        /// </summary>
        [Display(Name = "Csc")]
        [Required(ErrorMessage = "Required")]
        [Range(100, 999, ErrorMessage = "Number must be 3 digets.")]
        public int Csc { get; set; }

        [Display(Name = "Points")]
        public int Points { get; set; }
        [Display(Name = "Balance")]
        public double Balance { get; set; }
        [Display(Name = "Purchase Amount")]
        [Required(ErrorMessage = "Required")]
        [Range(0, 1000)]
        public double PurchaseAmount { get; set; }
        public DateTime ExpirationOnCard { get; set; }
    }
}
