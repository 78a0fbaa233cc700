/*
 * Records one bill: account, invoice, what is billed, dates and total, with no behavior.
 * BillingAuthorization is a bool and BillingAuth a separate string, and nothing here ties them
 * together. PaidDate is non-nullable, so it reads DateTime.MinValue until assigned.
 */
using System;

namespace JaldeBex.Domain
{
    public class Billing
    {
        public string BillingID { get; set; }
        public string AccountNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string ServiceToBill { get; set; }
        public string ProjectToBill { get; set; }
        public string BillTo { get; set; }
        public bool BillingAuthorization { get; set; }
        public DateTime Date { get; set; }
        public string BillingCode { get; set; }
        public DateTime BillingStartDate { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime PaidDate { get; set; }
        public bool DueNotice { get; set; }
        public double TotalBill { get; set; }
        public string BillingAuth { get; set; }
    }
}
