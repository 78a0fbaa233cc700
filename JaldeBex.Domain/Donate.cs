/*
 * Records a donation over three areas, each a bool flag paired with a numbered ProceedsAmount; no
 * flag or amount is checked.
 */
namespace JaldeBex.Domain
{
    public class Donate
    {
        public string DonateID { get; set; }
        public string AccountNumber { get; set; }
        public bool Administration { get; set; }
        public double ProceedsAmount1 { get; set; }
        public bool Marketing { get; set; }
        public double ProceedsAmount2 { get; set; }
        public bool InformationTechnology { get; set; }
        public double ProceedsAmount3 { get; set; }
    }
}
