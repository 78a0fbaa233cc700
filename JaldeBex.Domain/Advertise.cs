/*
 * Holds one advertising offer, linking asset, account and requisition numbers with market,
 * placement and pricing; it has no behavior, so nothing here computes EstimatedTotal from Tax or
 * PricePerService.
 */
namespace JaldeBex.Domain
{
    public class Advertise
    {
        public string AdvertiseID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string OfferName { get; set; }
        public string Market { get; set; }
        public string Placement { get; set; }
        public double EstimatedTotal { get; set; }
        public double Tax { get; set; }
        public double PricePerService { get; set; }
        public string ButtonValue { get; set; }
    }
}
