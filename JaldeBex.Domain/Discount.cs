/*
 * Records a discount on one offer with its start and end dates. OriginalAmount is a double but
 * DiscountAmount is a string, so arithmetic between them needs parsing first.
 */
using System;

namespace JaldeBex.Domain
{
    public class Discount
    {
        public string DiscountID { get; set; }
        public string AssetNumber { get; set; }
        public string AccountNumber { get; set; }
        public string RequisitionNumber { get; set; }
        public string OfferName { get; set; }
        public string DiscountType { get; set; }
        public double OriginalAmount { get; set; }
        public string DiscountAmount { get; set; }
        public DateTime DiscountStartDate { get; set; }
        public DateTime DiscountEndDate { get; set; }
    }
}
