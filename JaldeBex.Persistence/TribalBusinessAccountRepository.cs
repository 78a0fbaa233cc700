/*
 * Inserts one tribalBusinessAccount row per call from thirteen DTO fields, opening a fresh
 * connection from the JaldeBex connection string each time. The insert binds every value as a
 * named parameter, rethrows any failure unchanged, and closes the connection in finally whenever
 * one was created. The lookup and designation members never touch the database and share no state
 * with the insert.
 */
using System;
using MySql.Data.MySqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// AddBusinessAccount inserts a tribalBusinessAccount row. The other members are stubs: the
    /// designation add stores nothing and lookups always return null.
    /// </summary>
    public class TribalBusinessAccountRepository
    {
        public static void AddBusinessAccount(TribalBusinessAccountDto newBusinessEntry)
        {
            // If the config has no JaldeBex entry, the indexer yields null and this line throws
            // before the try, so no connection is ever created.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {
                // Building the connection inside the try sends constructor and Open failures to
                // the same catch and rethrow as query errors.
                conn = new MySqlConnection(connectionString);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO tribalBusinessAccount(tribalBusinessAccountId,accountNumber,openingAmount,selectedInstitution,accountType,accountOpen,fundAmount,balance,pledge,ownershipType,designationType,designationRate,designationAmount) VALUES(@TribalBusinessAccountId,@AccountNumber,@OpeningAmount,@SelectedInstitution,@AccountType,@AccountOpen,@FundAmount,@Balance,@Pledge,@OwnershipType,@DesignationType,@DesignationRate,@DesignationAmount)"
                };

                // AddWithValue infers each MySQL parameter type from the property's runtime value,
                // so the DTO's property types decide how amounts, rate and flags are sent. A null
                // newBusinessEntry throws here and is rethrown.
                cmd.Parameters.AddWithValue("@TribalBusinessAccountId", newBusinessEntry.TribalBusinessAccountID);
                cmd.Parameters.AddWithValue("@AccountNumber", newBusinessEntry.AccountNumber);
                cmd.Parameters.AddWithValue("@OpeningAmount", newBusinessEntry.OpeningAmount);
                cmd.Parameters.AddWithValue("@SelectedInstitution", newBusinessEntry.SelectedInstitution);
                cmd.Parameters.AddWithValue("@AccountType", newBusinessEntry.AccountType);
                cmd.Parameters.AddWithValue("@AccountOpen", newBusinessEntry.AccountOpen);
                cmd.Parameters.AddWithValue("@FundAmount", newBusinessEntry.FundAmount);
                cmd.Parameters.AddWithValue("@Balance", newBusinessEntry.Balance);
                cmd.Parameters.AddWithValue("@Pledge", newBusinessEntry.Pledge);
                cmd.Parameters.AddWithValue("@OwnershipType", newBusinessEntry.OwnershipType);
                cmd.Parameters.AddWithValue("@DesignationType", newBusinessEntry.DesignationType);
                cmd.Parameters.AddWithValue("@DesignationRate", newBusinessEntry.DesignationRate);
                cmd.Parameters.AddWithValue("@DesignationAmount", newBusinessEntry.DesignationAmount);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string x = ex.Message;
                // A bare throw passes on the same exception with its original stack trace.
                throw;
            }
            finally
            {
                // conn stays null only when the constructor threw; otherwise Close runs after both
                // success and failure.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Always returns null, whatever account number is passed.
        /// </summary>
        public static TribalBusinessAccountDto GetABusinessAccount(string acctNumb)
        {
            return null;
        }

        /// <summary>
        /// Ignores the DTO it is given and yields null, matching the string overload above.
        /// </summary>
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

        /// <summary>
        /// Yields null for every account number, same as the DTO overload.
        /// </summary>
        public static TribalBusinessAccountDto GetADesignation(string acctNumb)
        {
            return null;
        }
    }
}
