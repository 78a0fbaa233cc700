/*
 * Records one seller's program participation: program identity, business, designation, start and
 * seller-since dates, items sold and totals. It has no methods, so DesignationTotal and
 * TurnOverRate are stored as given, not computed.
 */
using System;

namespace JaldeBex.Domain
{
    public class CRM
    {
        public string CRMID { get; set; }
        public string AccountNumber { get; set; }
        public string ProgramNumber { get; set; }
        public string BusinessMember { get; set; }
        public string BusinessLocation { get; set; }
        public string ProgramName { get; set; }
        public string Designation { get; set; }
        public DateTime ProgramStartDate { get; set; }
        public int ItemsSold { get; set; }
        public DateTime SellerSinceDate { get; set; }
        public double DesignationTotal { get; set; }
        public double TurnOverRate { get; set; }
    }
}
