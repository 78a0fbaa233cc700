/*
 * Holds a company's page setup: contact details, three feature flags and the chosen areas as one
 * string. Areas is computed on each read, not stored.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class SplashDto
    {
        public string SplashID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }

        [Display(Name = "Company Name")]
        public string CompanyName { get; set; }

        [Display(Name = "Address")]
        public string Address { get; set; }

        [Display(Name = "Location")]
        public string Location { get; set; }

        [Display(Name = "Zip")]
        public string Zip { get; set; }

        [Display(Name = "Business Phone")]
        public string BusinessPhone { get; set; }

        [Display(Name = "Bit Page")]
        public string PageUrl { get; set; }

        public bool MyProfile { get; set; }
        public bool CreatePage { get; set; }
        public bool MyPage { get; set; }

        public string SelectedAreas { get; set; }
        
        /// <summary>
        /// Areas has no setter and calls GetAreas on each read, so it always returns the two
        /// default entries unselected. A change to IsSelected on one read is lost on the next, and
        /// model binding cannot fill it.
        /// </summary>
        public List<SplashAreaDto> Areas
        {
            get
            {
                return SplashAreaManager.GetAreas();
            }
        }
    }
}
