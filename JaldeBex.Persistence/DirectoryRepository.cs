/*
 * Inserts one business listing into the pendingDirectory table in MySQL, using the "JaldeBex"
 * connection string. AddDirectory copies fifteen DTO fields and one fixed products-or-services
 * value into sixteen named parameters of a single INSERT. It opens its own connection, closes it
 * in finally, and lets any configuration, connection or insert exception reach the caller. Nothing
 * is stored between calls.
 */
using System;
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;
namespace JaldeBex.Persistence
{
    /// <summary>
    /// Data access for directory listings; only AddDirectory touches the database, the other
    /// members return null or do nothing.
    /// </summary>
    public class DirectoryRepository
    {
        // Add a business to pending directory
        public static void AddDirectory(DirectoryDto newDirectory)
        {
            // A null newDirectory throws here, before the configuration is read or a connection is
            // created.
            string directoryId = newDirectory.DirectoryID;
            string accountNumber = newDirectory.AccountNumber;
            string businessImage = newDirectory.BusinessImage;
            string directoryStatus = newDirectory.DirectoryStatus;
            string businessName = newDirectory.BusinessName;
            string address = newDirectory.Address;
            string location = newDirectory.Location;
            string businessPhone = newDirectory.BusinessPhone;
            string businessEmail = newDirectory.BusinessEmail;
            string map = newDirectory.Map;
            string industry = newDirectory.Industry;
            string rating = newDirectory.Rating;
            string networkStatus = newDirectory.NetworkStatus;
            // Always stored as "Open" regardless of the DTO's value.
            string productOrServices = "Open";
            string instructions = newDirectory.Instructions;
            string warning = newDirectory.Warning;

            // Create connection string

            string connectionString =
                System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // Null until the constructor succeeds, so the finally block skips Close if creation
            // fails.
            MySqlConnection myConnection = null;

            // The try covers creating the connection, opening it and running the insert, so the
            // finally block runs on every path through them.
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                // The sixteen columns, the sixteen placeholders and the sixteen AddWithValue calls
                // must stay in step. The column is spelled productsorServices, while the local is
                // productOrServices.
                MySqlCommand myCommand = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText =
                        "INSERT INTO pendingDirectory" +
                        "(DirectoryId,accountNumber,businessImage,directoryStatus,businessName,address,location,businessPhone,businessEmail,map,industry,rating,networkStatus,productsorServices,instructions,warning)" +
                        " VALUES(" +
                        "@DirectoryId,@AccountNumber,@BusinessImage,@DirectoryStatus,@BusinessName,@Address,@Location,@BusinessPhone,@BusinessEmail,@Map,@Industry,@Rating,@NetworkStatus,@ProductsorServices,@Instructions,@Warning)"
                };


                myCommand.Parameters.AddWithValue("@DirectoryId", directoryId);
                myCommand.Parameters.AddWithValue("@AccountNumber", accountNumber);
                myCommand.Parameters.AddWithValue("@BusinessImage", businessImage);
                // directoryStatus is passed through from the caller unchanged. No default is
                // applied to it, unlike the products-or-services value.
                myCommand.Parameters.AddWithValue("@DirectoryStatus", directoryStatus);
                myCommand.Parameters.AddWithValue("@BusinessName", businessName);
                myCommand.Parameters.AddWithValue("@Address", address);
                myCommand.Parameters.AddWithValue("@Location", location);
                myCommand.Parameters.AddWithValue("@BusinessPhone", businessPhone);
                myCommand.Parameters.AddWithValue("@BusinessEmail", businessEmail);
                myCommand.Parameters.AddWithValue("@Map", map);
                myCommand.Parameters.AddWithValue("@Industry", industry);
                myCommand.Parameters.AddWithValue("@Rating", rating);
                myCommand.Parameters.AddWithValue("@NetworkStatus", networkStatus);
                myCommand.Parameters.AddWithValue("@ProductsorServices", productOrServices);
                myCommand.Parameters.AddWithValue("@Instructions", instructions);
                myCommand.Parameters.AddWithValue("@Warning", warning);
                // Each call attempts exactly one insert. Calling twice with the same DTO attempts
                // two rows, and whether the second is accepted depends on the table's own keys.
                myCommand.ExecuteNonQuery();

            }
            catch (Exception er)
            {
                string error = er.Message;
                // Rethrows the original exception with its stack trace, and the finally block
                // still runs as it leaves.
                throw;

            }
            finally
            {
                // Close is skipped only when the constructor threw and myConnection is still null.
                myConnection?.Close();
            }
        }


        /// <summary>
        /// Does nothing; callers get no error and no effect.
        /// </summary>
        public static void AddToDirectory(DirectoryDto newDirectory)
        {
        }

        /// <summary>
        /// Always returns null, so callers must handle null as the only result.
        /// </summary>
        public static DirectoryDto GetADirectory(DirectoryDto anotherBusiness)
        {
            return null;
        }

        public static DirectoryDto GetASingleDirectory(string accountNumber)
        {
            return null;
        }

        public static DirectoryDto GetAFullPending(string accountNumber)
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers iterating the result would throw.
        /// </summary>
        public static List<DirectoryDto> GetAFullPendingListing(string accountNumber)
        {
            return null;
        }


        public static List<DirectoryDto> GetAPendingListing(string accountNumber)
        {
            return null;
        }

        public static DirectoryDto FindPendingListing(string accountNumber)
        {
            return null;
        }

        public static List<DirectoryDto> GetAPreApproved()
        {
            return null;
        }

        public static void CompleteListing(string accountNumber)
        {
        }

        public static List<DirectoryDto> UpdatePendingDirectory(DirectoryDto newDirectory)
        {
            return null;
        }

        public static List<DirectoryDto> GetAPreListing(string accountNumber)
        {
            return null;
        }


    }
}
