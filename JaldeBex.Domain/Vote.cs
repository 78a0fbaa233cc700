/*
 * Holds one response to a project code: separate yes and no flags, the responder and an integer
 * count.
 */
namespace JaldeBex.Domain
{
    public class Vote
    {
        public string VoteID { get; set; }
        public string ProjectCode { get; set; }
        public bool YesVote { get; set; }
        public bool NoVote { get; set; }
        public string ResponseBy { get; set; }
        public int VoteCount { get; set; }
    }
}
