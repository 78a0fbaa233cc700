/*
 * Holds reporting figures by industry, country and location as strings without validation. Counts
 * and economic values such as GDP are not parsed or range-checked here.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class TribalReportingClasses
    {
        public string TribalReportingID { get; set; }
        public string IndustryInterest { get; set; }
        public string ReportingType { get; set; }
        public string Country { get; set; }
        public string Location { get; set; }

        public string  NumberOfBusinesses { get; set; }

        public string GDP { get; set; }
        public string DisposableIncome { get; set; }
    }

}
