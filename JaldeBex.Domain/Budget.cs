/*
 * Records a project budget with initial, maximum, current and remaining amounts. BudgetReached and
 * ReachedBudget are two independent bools, and nothing here computes either one.
 */
using System;

namespace JaldeBex.Domain
{
    public class Budget
    {
        public string BudgetID { get; set; }
        public string AccountNumber { get; set; }
        public string ProjectForBudget { get; set; }
        public double InitialBudget { get; set; }
        public double MaxBudget { get; set; }
        public bool BudgetReached { get; set; }
        public double CurrentBudget { get; set; }
        public double RemainingBudget { get; set; }
        public bool ReachedBudget { get; set; }
        public DateTime DateBudgetSet { get; set; }
    }
}
