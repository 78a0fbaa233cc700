/*
 * Records an account's opening amount, institution, type, balances, pledge flag and designation
 * settings. DesignationRate is decimal while the amounts are double, so multiplying them needs an
 * explicit cast in C#.
 */
namespace JaldeBex.Domain
{
    public class TribalBusinessAccount
    {
        public string TribalBusinessAccountID { get; set; }
        public string AccountNumber { get; set; }
        public double OpeningAmount { get; set; }
        public string SelectedInstitution { get; set; }
        public string AccountType { get; set; }
        public bool AccountOpen { get; set; }
        public double FundAmount { get; set; }
        public double Balance { get; set; }
        public bool Pledge { get; set; }
        public string OwnershipType { get; set; }
        public string DesignationType { get; set; }
        public decimal DesignationRate { get; set; }
        public double DesignationAmount { get; set; }
    }
}
