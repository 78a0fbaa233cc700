/*
 * Holds one product or service listing: identifiers, offer text, price, descriptive attributes and
 * photo information. It carries no logic, so PhotoSize, PhotoData and the image paths are each set
 * on their own and nothing keeps them consistent.
 */
namespace JaldeBex.Domain
{
    public class Asset
    {
        /// <summary>
        /// AssetID is an int while AssetNumber is a string; the two are separate properties and no
        /// link between them is enforced here.
        /// </summary>
        public int AssetID { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        public string PhotoName { get; set; }
        public int PhotoSize { get; set; }
        public byte[] PhotoData { get; set; }
        public string OfferType { get; set; }
        public string OfferName { get; set; }
        public string Description { get; set; }
        public double Price { get; set; }
        public string PhotoDate { get; set; }
        public string ModelorBrand { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public string Weight { get; set; }
        public string WarrantyInfo { get; set; }
        public string FullImagePath { get; set; }
        public string FullThumbPath { get; set; }
        public string Seed { get; set; }
        public string ProductorServiceStatus { get; set; }
        public string Message { get; set; }
        public int ProductCount { get; set; }
    }
 }
