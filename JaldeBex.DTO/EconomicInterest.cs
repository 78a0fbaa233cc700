/*
 * Captures a person's economic background: their experience, whether they had training, and a type
 * string for each of nine sectors such as agriculture, mining and transportation. Only experience
 * and training are required, and every sector type is optional. Like CommitteeMemberResult, it
 * sits outside any namespace.
 */
using System.ComponentModel.DataAnnotations;

public class EconomicInterest

{
    #region Amount Of Experience
    [Display(Name = "Experience")]
    [Required(ErrorMessage = "Required")]
    public string Experience { get; set; }
    #endregion

    #region Have You Receved Training
    /// <summary>
    /// A bool is never null, so Required passes for both true and false, and an untouched field
    /// reads false.
    /// </summary>
    [Display(Name = "Training")]
    [Required(ErrorMessage = "Required")]
    public bool Training { get; set; }
    #endregion

    #region Agriculture
    /// <summary>
    /// Each sector type is an optional free-form string, so any number of sectors may be filled in,
    /// or all left null.
    /// </summary>
    [Display(Name = "Agriculture Type")]
    public string AgricultureType { get; set; }
    #endregion

    #region Construction
    [Display(Name = "Construction Type")]
    public string ConstructionType { get; set; }
    #endregion

    #region RealEstate
    [Display(Name = "Real Estate Type")]
    public string RealEstateType { get; set; }
    #endregion

    #region Mining
    [Display(Name = "Mining Type")]
    public string MiningType { get; set; }
    #endregion

    #region Trade
    [Display(Name = "Trade Type")]
    public string TradeType { get; set; }
    #endregion


    #region Manufacturing
    [Display(Name = "Manufacturing Type")]
    public string ManufacturingType { get; set; }
    #endregion


    #region Utilities
    [Display(Name = "Utilities Type")]
    public string UtilitiesType { get; set; }
    #endregion

    #region Transportation
    [Display(Name = "Transportation Type")]
    public string TransportationType { get; set; }
    #endregion


    #region Information
    [Display(Name = "Information Type")]
    public string InformationType { get; set; }
    #endregion

}
