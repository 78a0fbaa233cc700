/*
 * Holds a business page: identity numbers, status, image bytes, contact details, SEO text, address
 * and map fields, and page placement. All members are auto-properties with no validation, so any
 * string, including null, is accepted. Its SEO fields repeat those in BitePageSeo and its location
 * fields overlap BitePageSet, but no code here copies values between these classes.
 */
namespace JaldeBex.Domain
{
    public class BitPage
    {
        public string BitPageID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public string BitePageStatus { get; set; }
        /// <summary>
        /// Raw image bytes, null until assigned; BusinessImage is a separate string and is not
        /// derived from these bytes.
        /// </summary>
        public byte[] ImageData { get; set; }
        public string BusinessImage { get; set; }
        public string BusinessName { get; set; }
        public string BusinessHours { get; set; }
        public string BusinessDays { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessEmail { get; set; }
        public string Description { get; set; }
        public string Map { get; set; }
        public string Rating { get; set; }
        public string NetworkStatus { get; set; }
        public string BusinessType { get; set; }
        public string AboutUs { get; set; }
        public string TagLine { get; set; }
        public string PageDescription { get; set; }
        public string Keyword1 { get; set; }
        public string Keyword2 { get; set; }
        public string Keyword3 { get; set; }
        public string Address { get; set; }
        public string MapAddress { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
        public string WebAddress { get; set; }
        public string PageType { get; set; }
        public string BitPageUrl { get; set; }
        public string State { get; set; }
        public string Placement { get; set; }
        public string SearchType { get; set; }
        public string Products { get; set; }
        public string Industry { get; set; }
        public string Message { get; set; }
    }
}
