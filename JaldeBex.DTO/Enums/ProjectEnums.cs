/*
 * Declares project approval, funding, progress and voting states; an unset enum property takes its
 * first listed member.
 */
namespace JaldeBex.DTO.Enums
{
     public enum ApprovalStatus
    {
        UpForApproval
    }
    public enum FundingStatus
    {
        Underfunded, 
        FundingComplete
    }
    public enum ProjectStatus
    {
        Started,
        Complete
    }
    public enum VoteStatus
    {
        UpForVote
    }

}
