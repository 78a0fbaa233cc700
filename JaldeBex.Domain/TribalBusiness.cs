/*
 * Holds a business's profile and contact details. ContactTime and SellerSince are non-nullable and
 * read DateTime.MinValue until set, while YearsInBusiness is a string not derived from
 * SellerSince. EmailCheck is not compared with BusinessEmail here.
 */
using System;

namespace JaldeBex.Domain
{
    public class TribalBusiness
    {
        public string BusinessType { get; set; }
        public string Industry { get; set; }
        public string CompanyName { get; set; }
        public string SalesRep { get; set; }
        public string BusinessPhone { get; set; }
        public DateTime ContactTime { get; set; }
        public string BusinessEmail { get; set; }
        public string EmailCheck { get; set; }
        public string YearsInBusiness { get; set; }
        public string ProductLine { get; set; }
        public string GrowthInterest { get; set; }
        public string SupplyChainPosition { get; set; }
        public string Integration { get; set; }
        public DateTime SellerSince { get; set; }
    }
}
