/*
 * Holds the content of a business's directory page. It carries identifiers for the account,
 * client, offering, requisition and asset, the page text, three keywords, address and map data,
 * and a list of assets shown as products or services. No member is validated, so null or empty
 * values pass through unchanged.
 */
using JaldeBex.DTO.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace JaldeBex.DTO
{
    public class DirectoryPageDto
    {
        public string DirectoryPageID { get; set; }
        public string AccountNumber { get; set; }
        public string ClientNumber { get; set; }
        public string OfferingNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        [Display(Name = "Bite Page Status")]
        public string BitePageStatus { get; set; }
        /// <summary>
        /// ImageData holds raw image bytes next to the BusinessImage string. Each can be set on its
        /// own, and nothing here keeps the two in step.
        /// </summary>
        public byte[] ImageData { get; set; }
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
        public string Description { get; set; }
        public string Map { get; set; }
        public string Rating { get; set; }
        [Display(Name = "Network Status")]
        public string NetworkStatus { get; set; }
        [Display(Name = "Business Type")]
        public string BusinessType { get; set; }
        [Display(Name = "About Us")]
        public string AboutUs { get; set; }
        [Display(Name = "Tag Line")]
        public string TagLine { get; set; }
        [Display(Name = "Page Description")]
        public string PageDescription { get; set; }
        /// <summary>
        /// The three keywords are separate properties, not a collection, so code that reads them
        /// has to name each one.
        /// </summary>
        [Display(Name = "Keyword 1")]
        public string Keyword1 { get; set; }
        [Display(Name = "Keyword 2")]
        public string Keyword2 { get; set; }
        [Display(Name = "Keyword 3")]
        public string Keyword3 { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// MapAddress is separate from Address, so the two can hold different values.
        /// </summary>
        [Display(Name = "Map Address")]
        public string MapAddress { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
        [Display(Name = "Web Address")]
        public string WebAddress { get; set; }
        [Display(Name = "Page Type")]
        public string PageType { get; set; }
        [Display(Name = "Bit Page Url")]
        public string BitPageUrl { get; set; }
        public string State { get; set; }
        public string Placement { get; set; }
        public string SearchType { get; set; }
        public string Products { get; set; }
        public string Industry { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Starts as null, so assign a list before adding AssetDto items.
        /// </summary>
        public List<AssetDto> MyProductorServices { get; set; } 
    }
}
