/*
 * Writes and reads rows of the companyInfo table in MySQL, using the "JaldeBex" entry of the
 * application's connection strings. AddCompanyInfo copies each of the eleven DTO fields into a
 * named parameter of one INSERT. Both GetACompanyInfo overloads load every row into a list of
 * DTOs, pick the first whose AccountNumber equals the key, and return a new DTO, or null when none
 * matches. Nothing is kept between calls: each method opens its own connection and closes it in
 * finally, and any database exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Static data-access methods for the companyInfo table; each call opens and closes its own
    /// connection.
    /// </summary>
    public class CompanyInfoRepository
    {
        // Add company info
        public static void AddCompanyInfo(CompanyInfoDto newInfo)
        {
            // The fields are copied into locals before any configuration or connection work, so a
            // null newInfo throws NullReferenceException here and nothing touches the database.
            string companyInfoId = newInfo.CompanyInfoID;
            string requisitionNumber = newInfo.RequisitionNumber;
            string accountNumber = newInfo.AccountNumber;
            string businessType = newInfo.BusinessType;
            string businessEmail = newInfo.BusinessEmail;
            string businessHours = newInfo.BusinessHours;
            string businessDays = newInfo.BusinessDays;
            string webAddress = newInfo.WebAddress;
            string contactPersonName = newInfo.ContactPersonName;
            string contactPersonPhone = newInfo.ContactPersonPhone;
            string contactPersonEmail = newInfo.ContactPersonEmail;
            
            // Create connection string
            string ConnectionString =
                System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // Null until the constructor succeeds, so the finally block can skip Close when
            // creation fails.
            MySqlConnection myConnection = null;

            // The try covers construction, Open and the insert, so the finally block closes the
            // connection whether the insert succeeds or fails.
            try
            {
                myConnection = new MySqlConnection(ConnectionString);
                // The connection must be open before ExecuteNonQuery; the command built below is
                // attached to this already-open connection.
                myConnection.Open();

                // Column list order and placeholder order must stay aligned; values are bound by
                // name below, so their AddWithValue order does not matter.
                MySqlCommand myCommand = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText =
                        "INSERT INTO companyInfo" +
                        "(companyInfoId,accountNumber,requisitionNumber,businessType,businessEmail,businessHours,businessDays,webAddress,contactPersonName,contactPersonPhone,contactPersonEmail)" +
                        " VALUES(" +
                        "@CompanyInfoId,@AccountNumber,@RequisitionNumber,@BusinessType,@BusinessEmail,@BusinessHours,@BusinessDays,@WebAddress,@ContactPersonName,@ContactPersonPhone,@ContactPersonEmail)"
                };


                // Each named placeholder in CommandText is bound here to the local copied from the
                // DTO; for example, @BusinessEmail receives newInfo.BusinessEmail.
                myCommand.Parameters.AddWithValue("@CompanyInfoId", companyInfoId);
                myCommand.Parameters.AddWithValue("@AccountNumber", accountNumber);
                myCommand.Parameters.AddWithValue("@RequisitionNumber", requisitionNumber);
                myCommand.Parameters.AddWithValue("@BusinessType", businessType);
                myCommand.Parameters.AddWithValue("@BusinessEmail", businessEmail);
                myCommand.Parameters.AddWithValue("@BusinessHours", businessHours);
                myCommand.Parameters.AddWithValue("@BusinessDays", businessDays);
                myCommand.Parameters.AddWithValue("@WebAddress", webAddress);
                myCommand.Parameters.AddWithValue("@ContactPersonName", contactPersonName);
                myCommand.Parameters.AddWithValue("@ContactPersonPhone", contactPersonPhone);
                myCommand.Parameters.AddWithValue("@ContactPersonEmail", contactPersonEmail);
               
                // Sends the single INSERT. If the table rejects the row, for example through one
                // of its own constraints, the exception comes from this call.
                myCommand.ExecuteNonQuery();

            }
            catch (Exception er)
            {
                string error = er.Message;
                // throw; rethrows the same exception object with its original stack trace, and the
                // finally block runs as it leaves the method.
                throw;

            }
            finally
            {
                // The null check matters only when the constructor threw. After a failed Open, the
                // connection object exists and Close is still called.
                myConnection?.Close();
            }
        }

        /// <summary>
        /// Returns the first companyInfo row whose account number equals anotherInfo.AccountNumber,
        /// or null when none matches.
        /// </summary>
        public static CompanyInfoDto GetACompanyInfo(CompanyInfoDto anotherInfo)
        {
            // If the "JaldeBex" entry is absent, the indexer returns null and reading
            // ConnectionString throws here, before any try block is entered.
            string connectionString =
                System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // The connection is created outside the try, so an exception from this constructor
            // skips the catch and finally blocks below.
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand myCommand = myConnection.CreateCommand();
            // The whole table is loaded and filtered in memory; the account number never reaches
            // the SQL.
            myCommand.CommandText =
                "SELECT * FROM companyInfo";
            // Holds one DTO per table row for the in-memory account-number filter that follows.
            List<CompanyInfoDto> info = new List<CompanyInfoDto>();

            try
            {
                myConnection.Open();
                // The SELECT has no ORDER BY, so rows arrive in the order the server returns them,
                // and that order decides which of several matching rows counts as first.
                MySqlDataReader myReader = myCommand.ExecuteReader();

                // Read returns false after the last row. An empty table leaves info empty, the
                // loop below finds nothing, and the method returns null.
                while (myReader.Read())
                {

                    // DBNull columns become empty strings through ToString, so every returned
                    // field is non-null.
                    var newInfo = new CompanyInfoDto
                    {
                        CompanyInfoID = myReader["CompanyInfoId"].ToString(),
                        AccountNumber = myReader["AccountNumber"].ToString(),
                        RequisitionNumber = myReader["RequisitionNumber"].ToString(),
                        BusinessType = myReader["BusinessType"].ToString(),
                        BusinessEmail = myReader["BusinessEmail"].ToString(),
                        BusinessHours = myReader["BusinessHours"].ToString(),
                        BusinessDays = myReader["BusinessDays"].ToString(),
                        WebAddress = myReader["WebAddress"].ToString(),
                        ContactPersonName = myReader["ContactPersonName"].ToString(),
                        ContactPersonPhone = myReader["ContactPersonPhone"].ToString(),
                        ContactPersonEmail = myReader["ContactPersonEmail"].ToString()
                    };
                    info.Add(newInfo);
                }

                // Exact ordinal match; a null anotherInfo throws here.
                var parsedInfo = info.Where(c => c.AccountNumber == anotherInfo.AccountNumber);

                // Only the first match in reader order is returned; later rows with the same
                // account number are ignored.
                foreach (var display in parsedInfo)
                {
                    // The return leaves from inside the try, so the finally block closes the
                    // connection before the caller receives the copy.
                    return new CompanyInfoDto
                    {
                        CompanyInfoID = display.CompanyInfoID,
                        AccountNumber = display.AccountNumber,
                        RequisitionNumber = display.RequisitionNumber,
                        BusinessType = display.BusinessType,
                        BusinessEmail = display.BusinessEmail,
                        BusinessHours = display.BusinessHours,
                        BusinessDays = display.BusinessDays,
                        WebAddress = display.WebAddress,
                        ContactPersonName = display.ContactPersonName,
                        ContactPersonPhone = display.ContactPersonPhone,
                        ContactPersonEmail = display.ContactPersonEmail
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

            // Reached only when no row matched. An exception never gets here because the catch
            // rethrows it.
            return null;
        }

        /// <summary>
        /// Same lookup as the DTO overload but keyed directly on acctNumb; a null acctNumb matches
        /// no row.
        /// </summary>
        public static CompanyInfoDto GetACompanyInfo(string acctNumb)
        {

            // Follows the same steps as the DTO overload: read the whole table into DTOs, filter
            // on the account number, and copy the first match.
            string connectionString =
                System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText =
                "SELECT * FROM companyInfo";
            List<CompanyInfoDto> info = new List<CompanyInfoDto>();

            try
            {
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                // Worked case: if rows are read with account numbers "A1", "B2", "A1" and acctNumb
                // is "A1", the copy returned is of the first "A1" row.
                while (myReader.Read())
                {

                    var newInfo = new CompanyInfoDto
                    {
                        CompanyInfoID = myReader["CompanyInfoId"].ToString(),
                        AccountNumber = myReader["AccountNumber"].ToString(),
                        RequisitionNumber = myReader["RequisitionNumber"].ToString(),
                        BusinessType = myReader["BusinessType"].ToString(),
                        BusinessEmail = myReader["BusinessEmail"].ToString(),
                        BusinessHours = myReader["BusinessHours"].ToString(),
                        BusinessDays = myReader["BusinessDays"].ToString(),
                        WebAddress = myReader["WebAddress"].ToString(),
                        ContactPersonName = myReader["ContactPersonName"].ToString(),
                        ContactPersonPhone = myReader["ContactPersonPhone"].ToString(),
                        ContactPersonEmail = myReader["ContactPersonEmail"].ToString()
                    };
                    info.Add(newInfo);
                }

                // Case-sensitive comparison, so "ab1" and "AB1" are different accounts.
                var parsedInfo = info.Where(c => c.AccountNumber == acctNumb);

                // Where is evaluated lazily, so the loop stops comparing at the first match. An
                // empty acctNumb is accepted and matches a row whose AccountNumber column is NULL
                // or empty, since both read back as an empty string.
                foreach (var display in parsedInfo)
                {
                    // Returns a copy built from the matched row rather than the list element
                    // itself.
                    return new CompanyInfoDto
                    {
                        CompanyInfoID = display.CompanyInfoID,
                        AccountNumber = display.AccountNumber,
                        RequisitionNumber = display.RequisitionNumber,
                        BusinessType = display.BusinessType,
                        BusinessEmail = display.BusinessEmail,
                        BusinessHours = display.BusinessHours,
                        BusinessDays = display.BusinessDays,
                        WebAddress = display.WebAddress,
                        ContactPersonName = display.ContactPersonName,
                        ContactPersonPhone = display.ContactPersonPhone,
                        ContactPersonEmail = display.ContactPersonEmail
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

            // A null return means no row had an equal account number, including when the table is
            // empty.
            return null;
        }
    }
}
