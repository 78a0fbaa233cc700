/*
 * Uses the same flag-and-amount layout as Donate for three areas, plus a SponsorshipLength string;
 * the two classes share no base type, so values move between them only by copying.
 */
namespace JaldeBex.Domain
{
    public class Sponsor
    {
        public string SponsorID { get; set; }
        public string AccountNumber { get; set; }
        public bool Administration { get; set; }
        public double ProceedsAmount1 { get; set; }
        public bool Marketing { get; set; }
        public double ProceedsAmount2 { get; set; }
        public bool InformationTechnology { get; set; }
        public double ProceedsAmount3 { get; set; }
        public string SponsorshipLength { get; set; }
    }
}
