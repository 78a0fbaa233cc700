/*
 * Holds payment card details entered on a form: billing address and location, zip, name, number,
 * security code, expiration and card type. Every field but CardID and the zip is required. Length
 * checks fix the zip at 5 characters, the number at 16 and the code at 3.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class CardDto
    {
        public string CardID { get; set; }

        #region CardAddress
        [Display(Name = "Card Address")]
        [Required(ErrorMessage = "Required")]
        public string CardAddress { get; set; }
        #endregion

        #region CardLocation
        [Display(Name = "Card Location")]
        [Required(ErrorMessage = "Required")]
        public string CardLocation { get; set; }
        #endregion

        #region CardZip
        /// <summary>
        /// Without Required, a null zip passes because StringLength skips null; any non-null value
        /// must be exactly 5 characters.
        /// </summary>
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        [Display(Name = "Zip")]
        public string CardZip { get; set; }
        #endregion

        #region NameOnCard
        [Display(Name = "Name On Card")]
        [Required(ErrorMessage = "Required")]
        public string NameOnCard { get; set; }
        #endregion

        #region CardNumber
        /// <summary>
        /// StringLength counts characters only, so any 16 characters pass; DataType.CreditCard is a
        /// formatting hint, not a number check.
        /// </summary>
        [Required(ErrorMessage = "Please enter 16 diget card number.")]
        [StringLength(16, MinimumLength = 16, ErrorMessage = "Number must be 16 digets.")]
        [Display(Name = "Card Number")]
        [DataType(DataType.CreditCard)]
        public string CardNumber { get; set; }
        #endregion

        #region Csc
        /// <summary>
        /// Exactly 3 characters, so a 4-character code fails with the length message.
        /// </summary>
        [Display(Name = "Csc")]
        [Required(ErrorMessage = "Required")]
        [StringLength(3, MinimumLength = 3, ErrorMessage = "Number must be 3 digets.")]
        public string Csc { get; set; }
        #endregion

        #region ExpirationOnCard
        /// <summary>
        /// Expiration is free text with no format check.
        /// </summary>
        [Display(Name = "Expiration On Card")]
        [Required(ErrorMessage = "Required")]
        public string ExpirationOnCard { get; set; }
        #endregion

        #region  CardType
        [Display(Name = "Card Type")]
        [Required(ErrorMessage = "Required")]
        public string CardType { get; set; }
        #endregion

    }
}
