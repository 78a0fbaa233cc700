/*
 * Holds a professional's identifiers, type, photo path, name and contact details for display. Only
 * Display labels are applied, so no field is validated and any value may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class ProfessionalDto
    {
        public string ProfessionalID { get; set; }
        public string ProfessionalNumber { get; set; }
        [Display(Name = "Professional Type")]
        public string ProfessionalType { get; set; }
        
        /// <summary>
        /// ImagePath is shown under the label Photo rather than its property name.
        /// </summary>
        [Display(Name = "Photo")]
        public string ImagePath { get; set; }
        [Display(Name = "First Name")]
        public string FirstName { get; set; }
        [Display(Name = "Last Name")]
        public string LastName { get; set; }
        [Display(Name = "Location")]
        public string Location { get; set; }
        [Display(Name = "Phone")]
        public string Phone { get; set; }
        [Display(Name = "Email")]
        public string Email { get; set; }
        
    }
}
