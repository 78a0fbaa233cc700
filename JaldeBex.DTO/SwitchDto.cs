/*
 * Carries a switch request's order, tracking and shipping fields as plain strings with no
 * validation attributes, so any of them may arrive null or empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JaldeBex.DTO
{
    public class SwitchDto
    {
        public string SwitchID { get; set; }
        public string OrderNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
       
    }
}
