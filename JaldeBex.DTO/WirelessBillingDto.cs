/*
 * Holds one wireless billing record: identifiers, billing dates, a due-notice flag and a total. It
 * has no validation attributes, and any DateTime left unset holds DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class WirelessBillingDto 
    {
        public int WirelessBillingID { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        public string ClientNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string ServiceToBill { get; set; }
        public DateTime Date { get; set; }
        public string BillingCode { get; set; }
        public DateTime BillingStartDate { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime PaidDate { get; set; }
        public bool DueNotice { get; set; }
        public double TotalBill { get; set; }
    }
}
