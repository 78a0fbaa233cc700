/*
 * Records one committee sign-up with name, education, location, email and dates. EmailCheck is a
 * separate string not compared with Email here, and both dates read DateTime.MinValue until set.
 */
using System;

namespace JaldeBex.Domain
{
    public class TribalCommitteeSignUp
    {
        public string CommitteeType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ScreenName { get; set; }
        public string Education { get; set; }
        public string Location { get; set; }
        public string Email { get; set; }
        public string EmailCheck { get; set; }
        public DateTime CommitteeStartDate { get; set; }
        public DateTime CommissionSetToExpire { get; set; }
    }
}
