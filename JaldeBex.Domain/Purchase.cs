/*
 * Records one purchase by an account: purchase type, account type, amount, business, location and
 * a non-nullable Date.
 */
using System;

namespace JaldeBex.Domain
{
    public class Purchase
    {
        public string PurchaseID { get; set; }
        public string AccountNumber { get; set; }
        public string PurchaseType { get; set; }
        public string AccountType { get; set; }
        public double PurchaseAmount { get; set; }
        public string Business { get; set; }
        public string BusinessLocation { get; set; }
        public DateTime Date { get; set; }
    }
}
