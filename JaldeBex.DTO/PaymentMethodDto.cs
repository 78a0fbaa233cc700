/*
 * Carries only a payment method identifier string, with no validation rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class PaymentMethodDto
    {
        public string PaymentMethID { get; set; }
    }
}
