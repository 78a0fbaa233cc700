/*
 * Holds card payment input for an order, with length rules as the only format checks: the card
 * number must be exactly 16 characters, Csc exactly 3 and zip exactly 5. Only length is counted,
 * so letters pass as well as digits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class PaymentDto
    {
        public string PaymentID { get; set; }
        public string OrderNumber { get; set; }

        [Required(ErrorMessage = "Please enter address on card.")]
        [Display(Name = "Card Address")]
        public string CardAddress { get; set; }
        
        public string CardLocation { get; set; }

        /// <summary>
        /// Zip has no Required, so null or empty passes, while a value of 4 or 6 characters fails.
        /// </summary>
        [StringLength(5, MinimumLength =5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        [Display(Name = "Zip")]
        public string CardZip { get; set; }

        [Required(ErrorMessage = "Please enter name on card.")]
        [Display(Name = "Name On Card")]
        public string NameOnCard { get; set; }


        /// <summary>
        /// DataType.CreditCard only picks a display template and adds no check beyond the length
        /// rule.
        /// </summary>
        [Required(ErrorMessage = "Please enter 16 diget card number.")]
        [StringLength(16, MinimumLength = 16, ErrorMessage = "Number must be 16 digets.")]
        [Display(Name = "Card Number")]
        [DataType(DataType.CreditCard)]
        public string CardNumber { get; set; }

        [Required(ErrorMessage = "Please enter the 3 digets on back of card.")]
        [StringLength(3, MinimumLength = 3, ErrorMessage ="Number must be 3 digets.")]
        [Display(Name = "Csc")]
        public string Csc { get; set; }

        /// <summary>
        /// Expiration is free text, so any non-empty string passes.
        /// </summary>
        [Required(ErrorMessage = "Please enter expiration on card.")]
        [Display(Name = "Expiration On Card")]
        public string ExpirationOnCard { get; set; }

        public string CardType { get; set; }
        public string CardStatus { get; set; }
    }
}
