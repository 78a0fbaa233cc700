/*
 * Carries locator criteria: member search type, member focus, committee type and location.
 */
namespace JaldeBex.Domain
{
    public class TribalLocator
    {
        public string TribalLocatorID { get; set; }
        public string MemberSearchType { get; set; }
        public string MemberFocus { get; set; }
        public string CommitteeType { get; set; }
        public string Location { get; set; }
    }
}
