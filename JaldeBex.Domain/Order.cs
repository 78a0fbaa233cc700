/*
 * Holds one order header: number, date, subtotal, tax, three status strings and its cart number
 * and count; it stores no grand total and computes nothing.
 */
using System;

namespace JaldeBex.Domain
{
    public class Order
    {
        public string OrderID { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public double SubTotal { get; set; }
        public double Tax { get; set; }
        public string OrderStatus { get; set; }
        public string CardStatus { get; set; }
        public string ShipStatus { get; set; }
        public string CartNumber { get; set; }
        public int CartCount { get; set; }
    }
}
