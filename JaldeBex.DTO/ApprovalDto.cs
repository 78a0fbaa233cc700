/*
 * Holds one approval request. It records the item to approve, the suggested item, a description,
 * who created it, its deadline and submission date, its status and the current user's own vote. A
 * list of member records holds the approvals of others. Attributes supply form labels and
 * required-field checks, while ApprovalID and ProjectCode carry none.
 */
using JaldeBex.DTO.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class ApprovalDto
    {

        #region ApprovalID
        public string ApprovalID { get; set; }
        #endregion

        #region ProjectCode
        [Display(Name = "Project Code")]
        public string ProjectCode { get; set; }
        #endregion

        #region Item to Approve
        [Display(Name = "Item To Approve")]
        [Required(ErrorMessage = "Required")]
        public string ItemToApprove { get; set; }
        #endregion

        #region Approval Type
        [Display(Name = "Approval Type")]
        [Required(ErrorMessage = "Required")]
        public string ApprovalType { get; set; }
        #endregion

        #region Suggested Item
        [Display(Name = "Suggested Item")]
        [Required(ErrorMessage = "Required")]
        public string SuggestedItem { get; set; }
        #endregion

        #region Item Description
        [Display(Name = "Description")]
        [Required(ErrorMessage = "Required")]
        public string Description { get; set; }
        #endregion

        #region CreatedBy
        [Display(Name = "CreatedBy")]
        [Required(ErrorMessage = "Required")]
        public string CreatedBy { get; set; }
        #endregion

        #region Deadline
        /// <summary>
        /// Deadline, SubmissionDate, Status and MyApproval are non-nullable value types, so the
        /// Required check itself never sees null here; an unset value reads as its default, such as
        /// DateTime.MinValue or false, and still passes.
        /// </summary>
        [Display(Name = "Dead line")]
        [Required(ErrorMessage = "Required")]
        public DateTime Deadline { get; set; }
        #endregion

        #region SubmissionDate
        [Display(Name = "Submission Date")]
        [Required(ErrorMessage = "Required")]
        public DateTime SubmissionDate { get; set; }
        #endregion

        #region Status
        [Display(Name = "Status")]
        [Required(ErrorMessage = "Required")]
        public ApprovalStatus Status { get; set; }
        #endregion

        #region MyApproval
        [Display(Name = "My Approval")]
        [Required(ErrorMessage = "Required")]
        public bool MyApproval { get; set; }
        #endregion

        #region MemberApprovals
        /// <summary>
        /// Starts null until assigned, so readers must handle null as well as an empty list.
        /// </summary>
        public List<MembershipDto> MemberApprovals { get; set; }
        #endregion

    }
}
