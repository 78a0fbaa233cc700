/*
 * Holds only a string ID, null until assigned, and no other data.
 */
namespace JaldeBex.Domain
{
    public class PaymentMethod
    {
        public string PaymentMethID { get; set; }
    }
}
