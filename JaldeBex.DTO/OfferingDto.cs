/*
 * Holds one offering, its uploaded photo and its text for an MVC form, with DataAnnotations rules
 * checked during model binding. Photo bytes, photo name, offer type, offer name and description
 * must be present, and the description length is bounded too. Controller, Action,
 * ProductorServiceStatus and Message are plain strings with no rules.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class OfferingDto
    {
        public Int32 OfferingID { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        public string ClientNumber { get; set; }
        public string OfferingNumber { get; set; }
        public string PromotionalCode { get; set; }

        [Display(Name = "Photo Name")]
        [Required(ErrorMessage = "Required")]
        public string PhotoName { get; set; }
        /// <summary>
        /// An Int32 always holds a value, so PhotoSize is 0 until it is set.
        /// </summary>
        [Display(Name = "Photo Size")]
        public Int32 PhotoSize { get; set; }
        [Display(Name = "Photo Upload")]
        [Required(ErrorMessage = "Required")]
        public byte[] PhotoData { get; set; }

        [Display(Name = "Offer Type")]
        [Required(ErrorMessage = "Required")]
        public string OfferType { get; set; }
        [Display(Name = "Offer Name")]
        [Required(ErrorMessage = "Required")]
        public string OfferName { get; set; }
        /// <summary>
        /// Required rejects null or empty text. StringLength then demands 15 to 10000 characters,
        /// so a 14-character description fails on length.
        /// </summary>
        [Required]
        [StringLength(10000, MinimumLength = 15)]
        [Display(Name = "Product Description")]
        [DataType(DataType.MultilineText)]
        public string Description { get; set; }
        [Display(Name = "Warranty Info")]
        public string WarrantyInfo { get; set; }

        [Display(Name = "Photo")]
        public string FullImagePath { get; set; }
        [Display(Name = "Thumb")]
        public string FullThumbPath { get; set; }

        [Display(Name = "Seed")]
        public string Seed { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public string ProductorServiceStatus { get; set; }
        public string Message { get; set; }
    }
}
