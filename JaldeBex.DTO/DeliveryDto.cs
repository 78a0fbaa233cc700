/*
 * Has the same shape as the catering record but is keyed by DeliveryID. Order, tracking, customer
 * and address are plain strings with no attributes, so nothing here is validated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class DeliveryDto
    {
        public string DeliveryID { get; set; }
        public string OrderNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
    }
}
