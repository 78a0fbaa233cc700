/*
 * Records one account's networking needs and mentor preferences, all free strings; the property
 * Void compiles because the keyword void is lowercase.
 */
using System;

namespace JaldeBex.Domain
{
    public class Network
    {
        public string NetWorkID { get; set; }
        public string AccountNumber { get; set; }
        public string Need { get; set; }
        public string Benefit { get; set; }
        public string Void { get; set; }
        public string Feature { get; set; }
        public string LocationOfMentor { get; set; }
        public string ChainPosition { get; set; }
        public string SizeOfMentor { get; set; }
    }
}
