/*
 * Records a banner choice for one account and requisition, holding banner type and frequency as
 * free strings.
 */
namespace JaldeBex.Domain
{
    public class BannerElection
    {
        public string BannerElectionID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string BannerType { get; set; }
        public string Frequency { get; set; }
    }
}
