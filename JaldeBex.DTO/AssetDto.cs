/*
 * Describes one product or service listing with its photo: raw image bytes and size, offer details
 * and price. It also holds optional specifications such as size, color and weight, display paths,
 * a status string, a count and a message for feedback. Validation attributes bound the description
 * length and price and require the photo, name, date and offer fields. Identifiers and paths are
 * left unchecked.
 */
using JaldeBex.DTO.Enums;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class AssetDto
    {
        #region AssetID
        public int AssetID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region AssetNumber
        public string AssetNumber { get; set; }
        #endregion

        #region PhotoName
        [Display(Name = "Photo Name")]
        [Required(ErrorMessage = "Required")]
        public string PhotoName { get; set; }
        #endregion

        #region PhotoSize
        [Display(Name = "Photo Size")]
        public int PhotoSize { get; set; }
        #endregion

        #region PhotoData
        /// <summary>
        /// For a byte array, Required fails only on null, so an empty array still passes; PhotoSize
        /// is kept separately and nothing here checks that it matches the array length.
        /// </summary>
        [Display(Name = "Photo Upload")]
        [Required(ErrorMessage = "Required")]
        public byte[] PhotoData { get; set; }
        #endregion

        #region Offer Type
        [Display(Name = "Offer Type")]
        [Required(ErrorMessage = "Required")]
        public string OfferType { get; set; }
        #endregion

        #region Offer Name
        [Display(Name = "Offer Name")]
        [Required(ErrorMessage = "Required")]
        public string OfferName { get; set; }
        #endregion

        #region Description
        /// <summary>
        /// Accepts 15 to 10000 characters, so a 14-character text fails StringLength, while null or
        /// blank text is caught by Required; MultilineText marks it for a text-area editor.
        /// </summary>
        [Required]
        [StringLength(10000, MinimumLength = 15)]
        [Display(Name = "Product Description")]
        [DataType(DataType.MultilineText)]
        public string Description { get; set; }
        #endregion

        #region Price
        /// <summary>
        /// Range is inclusive, so 0 and 1000 both pass and 1000.01 fails.
        /// </summary>
        [Display(Name = "Price")]
        [Required(ErrorMessage = "Required")]
        [Range(minimum: 0d, maximum: 1000d)]
        public double Price { get; set; }
        #endregion

        #region PhotoDate
        /// <summary>
        /// PhotoDate is a string, not a DateTime, so Required checks only that some non-blank text
        /// is present, not that it is a valid date.
        /// </summary>
        [Required(ErrorMessage = "Required")]
        public string PhotoDate { get; set; }
        #endregion

        #region ModelorBrand
        [Display(Name = "Model/Brand")]
        public string ModelorBrand { get; set; }
        #endregion

        #region Size
        [Display(Name = "Size")]
        public string Size { get; set; }
        #endregion
        #region Color
        [Display(Name = "Color")]
        public string Color { get; set; }
        #endregion

        #region Weight
        [Display(Name = "Weight")]
        public string Weight { get; set; }
        #endregion

        #region Warranty
        [Display(Name = "Warranty Info")]
        public string WarrantyInfo { get; set; }
        #endregion

        #region FullImagePath
        [Display(Name = "Photo")]
        public string FullImagePath { get; set; }
        #endregion

        #region ThumbImagePath
        /// <summary>
        /// The property is FullThumbPath even though its region says ThumbImagePath; code that
        /// binds by name must use the property name.
        /// </summary>
        [Display(Name = "Thumb")]
        public string FullThumbPath { get; set; }
        #endregion

        #region Seed
        [Display(Name = "Seed")]
        public string Seed { get; set; }
        #endregion

        #region ProductorServiceStatus
        public string ProductorServiceStatus { get; set; }
        #endregion

        #region Message
        public string Message { get; set; }
        #endregion

        #region ProductorServiceCount
        /// <summary>
        /// ProductCount is set on its own and is not derived from any list in this class.
        /// </summary>
        public int ProductCount { get; set; }
        #endregion

    }
}
