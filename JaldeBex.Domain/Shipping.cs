/*
 * Holds shipment details for one order, keyed by OrderNumber: tracking number, recipient address,
 * carrier, ship-to and speed, all free strings.
 */
namespace JaldeBex.Domain
{
    public class Shipping
    {
        public string ShippingID { get; set; }
        public string OrderNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string ShipName { get; set; }
        public string ShipAddress { get; set; }
        public string ShipLocation { get; set; }
        public string ShipZip { get; set; }
        public string Carrier { get; set; }
        public string ShipTo { get; set; }
        public string ShipSpeed { get; set; }
    }
}
