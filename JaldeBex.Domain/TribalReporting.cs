/*
 * Holds reporting criteria and figures; NumberOfBusinesses, GDP and DisposableIncome are strings,
 * so numeric use requires parsing.
 */
namespace JaldeBex.Domain
{
    public class TribalReporting
    {
        public string TribalReportingID { get; set; }
        public string IndustryInterest { get; set; }
        public string ReportingType { get; set; }
        public string Country { get; set; }
        public string Location { get; set; }
        public string NumberOfBusinesses { get; set; }
        public string GDP { get; set; }
        public string DisposableIncome { get; set; }
    }
}
