/*
 * Holds display data for one committee member: committee type, image, education, screen name,
 * location, and the start and expiry dates of the term. It has labels but no validation. It is
 * declared outside any namespace, so other code reaches it without a using directive.
 */
using System;
using System.ComponentModel.DataAnnotations;

public class CommitteeMemberResult
{
    public string CommitteeMemberResultID { get; set; }

    #region Committee Type
    [Display(Name = "Committee Type")]
    public string CommitteeType { get; set; }
    #endregion

    #region MemberImage
    [Display(Name = "Member")]
    public string MemberImage { get; set; }
    #endregion

    #region Education
    [Display(Name = "Education")]
    public string Education { get; set; }
    #endregion

    #region Screen Name
    [Display(Name = "Screen Name")]
    public string ScreenName { get; set; }
    #endregion

    #region Location
    [Display(Name = "Location")]
    public string Location { get; set; }
    #endregion

    #region Committee Start Date
    [Display(Name = "Committee Start Date")]
    public DateTime CommitteeStartDate { get; set; }
    #endregion

    #region Commission Set To Expire
    [Display(Name = "Commission Set To Expire")]
    public DateTime CommissionSetToExpire { get; set; }
    #endregion


}
