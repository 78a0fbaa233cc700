/*
 * Records how an account splits donation proceeds across administration, marketing and information
 * technology. Each of the three areas has a flag and a currency amount. Each flag is declared just
 * before its amount: ProceedsAmount1 follows Administration, ProceedsAmount2 follows Marketing and
 * ProceedsAmount3 follows InformationTechnology.
 */
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class DonateDto
    {
        public string DonateID { get; set; }
        public string AccountNumber { get; set; }
        [Display(Name = "Administration")]
        [Required(ErrorMessage = "Required")]
        public bool Administration { get; set; }
        /// <summary>
        /// DataType.Currency asks views to format the value as money. It does not round or limit
        /// the double.
        /// </summary>
        [DataType(DataType.Currency)]
        [Display(Name = "Proceeds Amount 1")]
        [Required(ErrorMessage = "Required")]
        public double ProceedsAmount1 { get; set; }
        [Display(Name = "Marketing")]
        [Required(ErrorMessage = "Required")]
        public bool Marketing { get; set; }
        [DataType(DataType.Currency)]
        [Display(Name = "Proceeds Amount 2")]
        [Required(ErrorMessage = "Required")]
        public double ProceedsAmount2 { get; set; }
        [Display(Name = "Information Technology")]
        [Required(ErrorMessage = "Required")]
        public bool InformationTechnology { get; set; }
        [DataType(DataType.Currency)]
        [Display(Name = "Proceeds Amount 3")]
        [Required(ErrorMessage = "Required")]
        public double ProceedsAmount3 { get; set; }

        



        

    }
}
