/*
 * Holds a company's sales count for one order number.
 */
namespace JaldeBex.Domain
{
    public class Sales
    {
        public string OrderNumber { get; set; }
        public string CompanyName { get; set; }
        public int SalesCount { get; set; }
    }
}
