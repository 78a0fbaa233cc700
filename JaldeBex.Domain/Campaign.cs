/*
 * Describes one marketing campaign tied to asset, account and requisition numbers. BusinessMarket
 * and ConsumerMarket are separate bools, so both may be true or both false; CampaignTotal is
 * stored as given.
 */
namespace JaldeBex.Domain
{
    public class Campaign
    {
        public string CampaignID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string CompanyName { get; set; }
        public string MarketingType { get; set; }
        public string CampaignType { get; set; }
        public bool BusinessMarket { get; set; }
        public bool ConsumerMarket { get; set; }
        public string TargetCustomer { get; set; }
        public string TargetLocation { get; set; }
        public string CampaignSchedule { get; set; }
        public double CampaignTotal { get; set; }
    }
}
