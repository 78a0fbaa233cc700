/*
 * Holds a company's business details and contact person for one account and requisition.
 * BusinessEmailCheck and ContactPersonEmailCheck are separate strings; nothing in this class
 * compares them with BusinessEmail or ContactPersonEmail.
 */
namespace JaldeBex.Domain
{
    public class CompanyInfo
    {
        public string CompanyInfoID { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string BusinessType { get; set; }
        public string BusinessHours { get; set; }
        public string BusinessDays { get; set; }
        public string BusinessEmail { get; set; }
        public string BusinessEmailCheck { get; set; }
        public string WebAddress { get; set; }
        public string ContactPersonName { get; set; }
        public string ContactPersonPhone { get; set; }
        public string ContactPersonEmail { get; set; }
        public string ContactPersonEmailCheck { get; set; }
    }
}
