/*
 * Carries search criteria: type, requisition and account numbers, location and business type.
 */
namespace JaldeBex.Domain
{
    public class Search
    {
        public string SearchType { get; set; }
        public string RequisitionNumber { get; set; }
        public string AccountNumber { get; set; }
        public string Location { get; set; }
        public string BusinessType { get; set; }
    }
}
