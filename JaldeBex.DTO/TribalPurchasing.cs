/*
 * Holds a purchasing entry of country, currency, exchange rate and fees. Country and currency must
 * be non-empty text, and the exchange field is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalPurchasing
    {
        public string TribalPurchasingID { get; set; }
        /// <summary>
        /// Optional free text; no attribute validates it.
        /// </summary>
        [Display(Name = "Foriegn Exchange")]
        public string ForiegnExchange { get; set; }
        [Display(Name = "Country")]
        [Required(ErrorMessage = "Required")]
        public string Country { get; set; }
        [Display(Name = "Currency")]
        [Required(ErrorMessage = "Required")]
        public string Currency { get; set; }
        [Display(Name = "Rate")]
        [Required(ErrorMessage = "Required")]
        public double Rate { get; set; }
        [Display(Name = "Fees")]
        public double Fees { get; set; }

    }
}
