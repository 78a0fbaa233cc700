/*
 * Tags an asset, account and requisition with a promotion type string.
 */
namespace JaldeBex.Domain
{
    public class Promotion
    {
        public string PromotionID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string PromotionType { get; set; }
    }
}
