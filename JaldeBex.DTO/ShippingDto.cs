/*
 * Collects shipping details for an order. Name, address, location, carrier and ShipTo are
 * Required, each with its own message, while zip and speed are optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class ShippingDto
    {
        public string ShippingID { get; set; }
        public string OrderNumber { get; set; }
        public string TrackingNumber { get; set; }

        [Required(ErrorMessage = "Please enter name to ship to.")]
        [Display(Name = "Ship Name")]
        public string ShipName { get; set; }

        [Required(ErrorMessage = "Please enter shipping address.")]
        [Display(Name = "Ship Address")]
        public string ShipAddress { get; set; }

        [Required(ErrorMessage = "Please enter a location.")]
        [Display(Name = "Location")]
        public string ShipLocation { get; set; }

        /// <summary>
        /// When given, the zip must be exactly 5 characters. Null passes because the field is not
        /// Required, and letters pass because only length is counted.
        /// </summary>
        [StringLength(5, MinimumLength = 5, ErrorMessage = "Zip must be 5 digets")]
        [DataType(DataType.PostalCode)]
        [Display(Name = "Zip")]
        public string ShipZip { get; set; }
        
        [Required(ErrorMessage = "Please enter a carrier.")]
        [Display(Name = "Carrier")]
        public string Carrier { get; set; }
        
        /// <summary>
        /// ShipTo reuses the ShipName message, so a blank in either field shows the same text.
        /// </summary>
        [Required(ErrorMessage = "Please enter name to ship to.")]
        [Display(Name = "Ship To")]
        public string ShipTo { get; set; }

        [Display(Name = "Ship Speed")]
        public string ShipSpeed { get; set; }
    }
}
