/*
 * Holds the account number, user name, password and email used for an account, plus its
 * AccountStatus. The password and the email are each confirmed by a twin property that must match
 * through Compare. NotMapped keeps those twins out of any Entity Framework mapping.
 */
using JaldeBex.DTO.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace JaldeBex.DTO
{
    public class LogInDto
    {
        public string LogInID { get; set; }
        [Display(Name = "Account Number")]
        [Required(ErrorMessage = "Account Number Is Required")]
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        [Display(Name = "User Name")]
        [Required(ErrorMessage = "User Name Is Required")]
        public string UserName { get; set; }
        /// <summary>
        /// DataType.Password makes editors render a masked input, but the value in this object is
        /// still plain text.
        /// </summary>
        [Display(Name = "PassWord")]
        [Required(ErrorMessage = "PassWord Is Required")]
        [DataType(DataType.Password)]
        public string PassWord { get; set; }
        /// <summary>
        /// Compare fails when this value differs from PassWord. Strings are compared exactly, so
        /// case matters.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Password)]
        [Display(Name = "Re-Enter PassWord")]
        [Compare("PassWord", ErrorMessage = "passWord do not match.")]
        public string VerifyPassword { get; set; }
        [RegularExpression(@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$",
                    ErrorMessage = "Please enter a valid email address!")]
        [Display(Name = "Email")]
        [DataType(DataType.EmailAddress)]
        [Required(ErrorMessage = "Email Is Required")]
        public string Email { get; set; }
        [NotMapped]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "Confirm Email")]
        [Compare("Email", ErrorMessage = "Email do not match.")]
        public string VerifyEmail { get; set; }
        public AccountStatus AccountStatus { get; set; }
        

        


    }
}
