/*
 * Describes one cart line: item number, name, unit price, quantity and image; no line total is
 * stored.
 */
namespace JaldeBex.Domain
{
    public class OrderItem
    {
        public string OrderItemID { get; set; }
        public string CartNumber { get; set; }
        public string ItemNumber { get; set; }
        public string OrderItemName { get; set; }
        public double PricePerItem { get; set; }
        public int Quantity { get; set; }
        public string ItemImage { get; set; }
    }
}
