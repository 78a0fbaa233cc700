/*
 * Records one account's sourcing request: procurement and purchaser types, amount, price range,
 * specifications, source and origin. Three bools select which partner kinds to explore and default
 * to false; PriceRange is a single double, not a pair of bounds.
 */
namespace JaldeBex.Domain
{
    public class TribalSourcing
    {
        public string TribalSourcingID { get; set; }
        public string AccountNumber { get; set; }
        public string ProcurementType { get; set; }
        public string PurchaserType { get; set; }
        public string PurchaserFocus { get; set; }
        public double PurchaseAmount { get; set; }
        public double PriceRange { get; set; }
        public string Specifications { get; set; }
        public string SourceType { get; set; }
        public string CountryOfOrigin { get; set; }
        public bool ExploreLogistics { get; set; }
        public bool ExploreManufacturers { get; set; }
        public bool ExploreDistributors { get; set; }
    }
}
