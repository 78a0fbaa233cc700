/*
 * Records one approval request with its project, item, creator and dates; Deadline and
 * SubmissionDate are non-nullable, so an unset one reads as DateTime.MinValue rather than null.
 */
using System;

namespace JaldeBex.Domain
{
    public class Approval
    {
        public string ApprovalID { get; set; }
        public string ProjectCode { get; set; }
        public string ItemToApprove { get; set; }
        public string ApprovalType { get; set; }
        public string SuggestedItem { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTime Deadline { get; set; }
        public DateTime SubmissionDate { get; set; }
        public bool MyApproval { get; set; }
    }
}
