/*
 * Holds a catering entry's order and tracking numbers, customer name and address as plain strings.
 * No validation attributes apply, so any value, null included, passes model validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class CateringDto
    {
        public string CateringID { get; set; }
        public string OrderNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
    }
}
