/*
 * Records one banner choice for an account and requisition: the banner type and how often it runs,
 * both required on forms. The submitted banner images are held as a list of PhotoDto that starts
 * null until assigned.
 */
using JaldeBex.DTO.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class BannerElectionDto
    {
        #region BannerElectionID
        public string BannerElectionID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region RequisitionNumber
        public string RequisitionNumber { get; set; }
        #endregion

        #region BannerType
        [Display(Name = "Banner Type")]
        [Required(ErrorMessage = "Required")]
        public string BannerType { get; set; }
        #endregion

        #region Frequency
        [Display(Name = "Banner Frequency")]
        [Required(ErrorMessage = "Required")]
        public string Frequency { get; set; }
        #endregion

        #region Banners
        public List<PhotoDto> Banners { get; set; }
        #endregion



    }
}
