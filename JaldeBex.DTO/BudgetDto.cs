/*
 * Holds one budget for a project: the initial and maximum amounts a user sets, running figures for
 * the current and remaining amount, and flags for whether the budget was reached. It also records
 * the date the budget was set and can carry a list of other budgets.
 */
using JaldeBex.DTO.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class BudgetDto
    {
        #region BudgetID
        public string BudgetID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region ProjectForBudget
        [Display(Name = "Project For Budget")]
        [Required(ErrorMessage = "Required")]
        public string ProjectForBudget { get; set; }
        #endregion

        #region InitialBudget
        /// <summary>
        /// Range is inclusive from 0 to 5000, and InitialBudget and MaxBudget are each checked on
        /// their own, so an initial 4000 with a maximum of 1000 passes.
        /// </summary>
        [Display(Name = "Initial Budget")]
        [Required(ErrorMessage = "Required")]
        [Range(minimum: 0d, maximum: 5000d)]
        public double InitialBudget { get; set; }
        #endregion

        #region MaxBudget
        [Display(Name = "Max Budget")]
        [Required(ErrorMessage = "Required")]
        [Range(minimum: 0d, maximum: 5000d)]
        public double MaxBudget { get; set; }
        #endregion

        #region BudgetReached
        /// <summary>
        /// BudgetReached and ReachedBudget are two separate bools; setting one leaves the other
        /// unchanged.
        /// </summary>
        [Display(Name = "Budget Reached")]
        public bool BudgetReached { get; set; }
        #endregion

        #region CurrentBudget
        [Display(Name = "Current Budget")]
        public double CurrentBudget { get; set; }
        #endregion

        #region RemainingBudget
        [Display(Name = "Remaining Budget")]
        public double RemainingBudget { get; set; }
        #endregion

        #region ReachedBudget
        [Display(Name = "Reached Budget")]
        public bool ReachedBudget { get; set; }
        #endregion

        #region DateBudgetSet
        [Display(Name = "Date Budget Set")]
        [Required(ErrorMessage = "Required")]
        public DateTime DateBudgetSet { get; set; }
        #endregion

        #region Budgets
        /// <summary>
        /// Holds entries of this same type, so one instance can carry the form's values and the
        /// list of existing budgets at once; it starts null.
        /// </summary>
        public List<BudgetDto> Budgets { get; set; }
        #endregion

    }
}
