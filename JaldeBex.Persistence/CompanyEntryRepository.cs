/*
 * Writes and reads rows of the MySQL companyEntry table, mapping each row's nine columns to and
 * from CompanyEntryDto. Every call builds its own connection from the "JaldeBex" connection string
 * in the application configuration and closes it in a finally block. AddBusinessEntry sends the
 * DTO's fields as named parameters of an INSERT. Both GetABusiness overloads read the whole table
 * into a list, filter it in memory by exact account number, and return a new copy of the first
 * match or null. Exceptions are rethrown unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// The class holds only static methods and no fields, so calls share nothing but the configured
    /// connection string.
    /// </summary>
    public class CompanyEntryRepository
    {
        // Add a business entry
        public static void AddBusinessEntry(CompanyEntryDto newBusinessEntry)
        {
            string companyEntryId = newBusinessEntry.CompanyEntryID;
            string accountNumber = newBusinessEntry.AccountNumber;
            string requisitionNumber = newBusinessEntry.RequisitionNumber;
            string companyName = newBusinessEntry.CompanyName;
            string address = newBusinessEntry.Address;
            string location = newBusinessEntry.Location;
            string zip = newBusinessEntry.Zip;
            string businessPhone = newBusinessEntry.BusinessPhone;
            string state = newBusinessEntry.State;

            // Create connection string
            string ConnectionString =
       System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // The connection is declared null outside the try so finally can see it; if the
            // constructor throws, it stays null and the null-conditional close skips it.
            MySqlConnection myConnection = null;

            try
            {
                myConnection = new MySqlConnection(ConnectionString);
                myConnection.Open();

                // The nine columns and the nine VALUES placeholders pair up by position, so a new
                // column needs a placeholder in the same slot and a matching AddWithValue below.
                MySqlCommand myCommand = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText =
                        "INSERT INTO companyEntry" +
                        "(companyEntryId,accountNumber,requisitionNumber,companyName,address,location,zip,businessPhone,state)" +
                        " VALUES(" +
                        "@CompanyEntryId," +
                        "@AccountNumber," +
                        "@RequisitionNumber,@CompanyName,@Address,@Location,@Zip,@businessPhone,@State)"
                };


                // Values are bound to placeholders by name rather than spliced into the SQL text,
                // so the order of these calls does not matter.
                myCommand.Parameters.AddWithValue("@CompanyEntryId", companyEntryId);
                myCommand.Parameters.AddWithValue("@AccountNumber", accountNumber);
                myCommand.Parameters.AddWithValue("@RequisitionNumber", requisitionNumber);
                myCommand.Parameters.AddWithValue("@CompanyName", companyName);
                myCommand.Parameters.AddWithValue("@Address", address);
                myCommand.Parameters.AddWithValue("@Location", location);
                myCommand.Parameters.AddWithValue("@Zip", zip);
                myCommand.Parameters.AddWithValue("@BusinessPhone", businessPhone);
                myCommand.Parameters.AddWithValue("@State", state);
                // The affected-row count that ExecuteNonQuery returns is discarded.
                myCommand.ExecuteNonQuery();

            }
            catch (Exception er)
            {
                // Any failure (connection, duplicate key, null field) goes back to the caller.
                string error = er.Message;
                // A bare throw rethrows the same exception with its original stack trace, and
                // finally still closes the connection as it propagates.
                throw;

            }
            finally
            {
                // This runs on success and on failure, so a connection opened in the try is closed
                // either way.
                myConnection?.Close();
            }
        }

      
        /// <summary>
        /// Returns the first companyEntry row whose account number equals acctNumb exactly, or null
        /// when none matches.
        /// </summary>
        public static CompanyEntryDto GetABusiness(string acctNumb)
        {

            // If the configuration has no "JaldeBex" entry, the indexer yields null and this line
            // throws before any connection is made, outside the try.
            string connectionString =
       System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // The connection is created outside the try, so it is never null in finally; only Open
            // can fail inside.
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand myCommand = myConnection.CreateCommand();
            // The query has no WHERE clause, so every row is read and filtering happens in memory
            // below.
            myCommand.CommandText =
                "SELECT * FROM companyEntry";
            List<CompanyEntryDto> entries = new List<CompanyEntryDto>();

            try
            {
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {

                    // Each column is read by name and converted with ToString, so a database NULL
                    // becomes an empty string, never null; for example, a row with a NULL zip
                    // gives Zip "".
                    var newBusiness = new CompanyEntryDto
                    {
                        CompanyEntryID = myReader["CompanyEntryId"].ToString(),
                        AccountNumber = myReader["AccountNumber"].ToString(),
                        RequisitionNumber = myReader["RequisitionNumber"].ToString(),
                        CompanyName = myReader["CompanyName"].ToString(),
                        Address = myReader["Address"].ToString(),
                        Location = myReader["Location"].ToString(),
                        Zip = myReader["Zip"].ToString(),
                        BusinessPhone = myReader["BusinessPhone"].ToString(),
                        State = myReader["State"].ToString()
                    };
                    entries.Add(newBusiness);
                }

                // The comparison is exact and case-sensitive, so "A100" matches neither "a100" nor
                // "A100 "; a null acctNumb matches no row because every AccountNumber here is
                // non-null.
                var parsedBusiness = entries.Where(c => c.AccountNumber == acctNumb);

                // The loop returns on its first element, so only the first match in reader order
                // is used and later duplicates are ignored. A fresh DTO is returned, and finally
                // still runs after the return.
                foreach (var display in parsedBusiness)
                {
                    return  new CompanyEntryDto
                    {
                        CompanyEntryID = display.CompanyEntryID,
                        AccountNumber = display.AccountNumber,
                        RequisitionNumber = display.RequisitionNumber,
                        CompanyName = display.CompanyName,
                        Address = display.Address,
                        Location = display.Location,
                        Zip = display.Zip,
                        BusinessPhone = display.BusinessPhone,
                        State = display.State
                    };
                }
            }

            catch (Exception er)
            {
                // The message is captured, then the original exception is rethrown unchanged.
                string error = er.Message;
                throw;

            }
            finally
            {
                // This closes the connection after a return from inside the loop, after an
                // exception, and after a search with no match.
                myConnection?.Close();
            }

            // Reached when no row matched.
            return null;
        }


        /// <summary>
        /// Same lookup as the string overload, keyed on anotherBusiness.AccountNumber; a null
        /// anotherBusiness throws inside the filter.
        /// </summary>
        public static CompanyEntryDto GetABusiness(CompanyEntryDto anotherBusiness)
        {

            // This uses the same configuration key and the same missing-entry behaviour as the
            // string overload.
            string connectionString =
       System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText =
                "SELECT * FROM companyEntry";
            List<CompanyEntryDto> entries = new List<CompanyEntryDto>();

            try
            {
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {

                    var newBusiness = new CompanyEntryDto
                    {
                        CompanyEntryID = myReader["CompanyEntryId"].ToString(),
                        AccountNumber = myReader["AccountNumber"].ToString(),
                        RequisitionNumber = myReader["RequisitionNumber"].ToString(),
                        CompanyName = myReader["CompanyName"].ToString(),
                        Address = myReader["Address"].ToString(),
                        Location = myReader["Location"].ToString(),
                        Zip = myReader["Zip"].ToString(),
                        BusinessPhone = myReader["BusinessPhone"].ToString(),
                        State = myReader["State"].ToString()
                    };
                    entries.Add(newBusiness);
                }

                // anotherBusiness.AccountNumber is read inside the lambda for each row, so with an
                // empty table the lambda never runs and a null anotherBusiness returns null
                // instead of throwing.
                var parsedBusiness = entries.Where(c => c.AccountNumber == anotherBusiness.AccountNumber);

                foreach (var display in parsedBusiness)
                {
                    // Only the first matching row is copied into a new DTO and returned.
                    return new CompanyEntryDto
                    {
                        CompanyEntryID = display.CompanyEntryID,
                        AccountNumber = display.AccountNumber,
                        RequisitionNumber = display.RequisitionNumber,
                        CompanyName = display.CompanyName,
                        Address = display.Address,
                        Location = display.Location,
                        Zip = display.Zip,
                        BusinessPhone = display.BusinessPhone,
                        State = display.State
                    };
                }
            }

            catch (Exception er)
            {
                string error = er.Message;
                throw;

            }
            finally
            {
                myConnection?.Close();
            }

            // This is reached when the table is empty or no account number matched.
            return null;
        }

      

    }
}
