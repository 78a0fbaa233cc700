using MySql.Data.MySqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Every member here is a stub. Adds store nothing and lookups always return null.
    /// </summary>
    public class TribalBusinessAccountRepository
    {
        public static void AddBusinessAccount(TribalBusinessAccountDto newBusinessEntry)
        {
        }

        /// <summary>
        /// Always returns null, whatever account number is passed.
        /// </summary>
        public static TribalBusinessAccountDto GetABusinessAccount(string acctNumb)
        {
            return null;
        }

        public static TribalBusinessAccountDto GetABusinessAccount(TribalBusinessAccountDto anotherBusiness)
        {
            return null;
        }

        public static void AddBusinessDesignation(TribalBusinessAccountDto newDesignation)
        {
        }
        /// <summary>
        /// Always returns null, so callers must handle a missing designation.
        /// </summary>
        public static TribalBusinessAccountDto GetADesignation(TribalBusinessAccountDto anotherDesignation)
        {
            return null;
        }

        public static TribalBusinessAccountDto GetADesignation(string acctNumb)
        {
            return null;
        }
    }
}
