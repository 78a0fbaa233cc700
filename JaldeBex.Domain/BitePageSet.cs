/*
 * Records page settings for one account: status, rating, network status, address, map, page type,
 * URL and placement. Controller and Action are free strings whose values this class does not
 * check. Consent is a bool defaulting to false.
 */
using System;

namespace JaldeBex.Domain
{
    public class BitePageSet
    {
        public string BitePageSetID { get; set; }
        public string AccountNumber { get; set; }
        public string BitePageStatus { get; set; }
        public string Map { get; set; }
        public string Rating { get; set; }
        public string NetworkStatus { get; set; }
        public string BusinessType { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string MapAddress { get; set; }
        public string PageType { get; set; }
        public string BitPageUrl { get; set; }
        public string State { get; set; }
        public string Placement { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public bool Consent { get; set; }
    }
}
