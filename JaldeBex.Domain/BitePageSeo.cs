/*
 * Holds the SEO text for one business page: about-us, tag line, description and three keyword
 * slots, plus a Consent flag that defaults to false.
 */
namespace JaldeBex.Domain
{
    public class BitePageSeo
    {
        public string BitePageSeoID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string AssetNumber { get; set; }
        public string AboutUs { get; set; }
        public string TagLine { get; set; }
        public string PageDescription { get; set; }
        public string Keyword1 { get; set; }
        public string Keyword2 { get; set; }
        public string Keyword3 { get; set; }
        public bool Consent { get; set; }
    }
}
