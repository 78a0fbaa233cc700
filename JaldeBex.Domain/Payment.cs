/*
 * Holds the card details used for one order, keyed by OrderNumber. It repeats Card's fields as
 * strings and adds CardStatus, but no code here copies values from a Card.
 */
namespace JaldeBex.Domain
{
    public class Payment
    {
        public string PaymentID { get; set; }
        public string OrderNumber { get; set; }
        public string CardAddress { get; set; }
        public string CardLocation { get; set; }
        public string CardZip { get; set; }
        public string NameOnCard { get; set; }
        public string CardNumber { get; set; }
        public string Csc { get; set; }
        public string ExpirationOnCard { get; set; }
        public string CardType { get; set; }
        public string CardStatus { get; set; }
    }
}
