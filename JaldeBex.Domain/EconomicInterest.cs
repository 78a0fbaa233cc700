/*
 * Holds an experience string, a Training flag and one free-string type per sector; it carries no
 * ID or account number of its own.
 */
namespace JaldeBex.Domain
{
    public class EconomicInterest
    {
        public string Experience { get; set; }
        public bool Training { get; set; }
        public string AgricultureType { get; set; }
        public string ConstructionType { get; set; }
        public string RealEstateType { get; set; }
        public string MiningType { get; set; }
        public string TradeType { get; set; }
        public string ManufacturingType { get; set; }
        public string UtilitiesType { get; set; }
        public string TransportationType { get; set; }
        public string InformationType { get; set; }
    }
}
