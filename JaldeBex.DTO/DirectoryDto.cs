/*
 * Describes a business directory listing tied to a requisition, account and asset, carrying
 * display text, contact data and several status and flag fields. No member has a validation
 * attribute. The Display attributes only supply labels, so every value, including the contact
 * fields that CompanyEntryDto checks, arrives here exactly as given.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class DirectoryDto
    {
        public string DirectoryID { get; set; }
        public string RequisitionNumber { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        [Display(Name = "Directory Status")]
        public string DirectoryStatus { get; set; }
        [Display(Name = "Business Type")]
        public string BusinessType { get; set; }
        [Display(Name = "Business Image")]
        public string BusinessImage { get; set; }
        [Display(Name = "Business Name")]
        public string BusinessName { get; set; }
        [Display(Name = "Business Hours")]
        public string BusinessHours { get; set; }
        [Display(Name = "Business Days")]
        public string BusinessDays { get; set; }
        [Display(Name = "Business Phone")]
        public string BusinessPhone { get; set; }
        [Display(Name = "Business Email")]
        public string BusinessEmail { get; set; }
        [Display(Name = "Description")]
        public string Description { get; set; }
        [Display(Name = "Address")]
        public string Address { get; set; }
        [Display(Name = "Location")]
        public string Location { get; set; }
        [Display(Name = "Zip")]
        public string Zip { get; set; }
        [Display(Name = "Web Address")]
        public string WebAddress { get; set; }
        /// <summary>
        /// Bite, ApproveListing and Photo are plain bools that read false when not set.
        /// </summary>
        public bool Bite { get; set; }
        public bool ApproveListing { get; set; }
        /// <summary>
        /// Criteria through Warning have no Display attribute, so views show the property name as
        /// the label.
        /// </summary>
        public string Criteria { get; set; }
        public string Status { get; set; }
        public string Map { get; set; }
        public string Industry { get; set; }
        public string Products { get; set; }
        public string State { get; set; }
        public string Message { get; set; }
        public string Rating { get; set; }
        public string NetworkStatus { get; set; }
        public bool Photo { get; set; }
        public string ProductorServices { get; set; }
        public string Instructions { get; set; }
        public string Warning { get; set; }


    }
}
