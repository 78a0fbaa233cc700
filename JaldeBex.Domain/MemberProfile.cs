/*
 * Holds a member's screen name and focus for one account, with a non-nullable CreationDate.
 */
using System;

namespace JaldeBex.Domain
{
    public class MemberProfile
    {
        public string MemberProfileID { get; set; }
        public string AccountNumber { get; set; }
        public string ScreenName { get; set; }
        public string MemberFocus { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
