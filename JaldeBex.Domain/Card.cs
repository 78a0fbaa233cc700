/*
 * Holds a card's billing address, holder name, number, Csc, expiry and type, all strings, so
 * leading zeros survive and no format is checked.
 */
namespace JaldeBex.Domain
{
    public class Card
    {
        public string CardID { get; set; }
        public string CardAddress { get; set; }
        public string CardLocation { get; set; }
        public string CardZip { get; set; }
        public string NameOnCard { get; set; }
        public string CardNumber { get; set; }
        public string Csc { get; set; }
        public string ExpirationOnCard { get; set; }
        public string CardType { get; set; }
    }
}
