/*
 * Records an account's pledge amount, a stored pledge total and the date the pledge was set.
 */
using System;

namespace JaldeBex.Domain
{
    public class TribalPledge
    {
        public string TribalPledgeID { get; set; }
        public string AccountNumber { get; set; }
        public double PledgeAmount { get; set; }
        public double PledgeTotal { get; set; }
        public DateTime DatePledgeSet { get; set; }
    }
}
