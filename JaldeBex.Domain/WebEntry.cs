/*
 * Ties an account, requisition and asset to a website name and address, with flags for online
 * status and consent; data only.
 */
namespace JaldeBex.Domain
{
    public class WebEntry
    {
        public string WebEntryID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public bool OnLine { get; set; }
        public string WebsiteName { get; set; }
        public string WebsiteAddress { get; set; }
        public bool Consent { get; set; }
    }
}
