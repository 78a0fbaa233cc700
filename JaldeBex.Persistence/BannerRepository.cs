/*
 * Writes banner election records to a MySQL bannerElection table; only the insert touches the
 * database. AddBanner opens a connection from the JaldeBex connection string, binds five DTO
 * properties as named parameters, runs one INSERT, and closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Stores banner elections in the bannerElection table; both reads are placeholders that return
    /// null.
    /// </summary>
    public class BannerRepository
    {
        /// <summary>
        /// Each call adds one row and returns nothing. A duplicate bannerElectionId is refused only
        /// if the table's own constraints refuse it, and that error is rethrown to the caller.
        /// </summary>
        public static void AddBanner(BannerElectionDto myBan){
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                // The connection is created inside try, so a malformed connection string still
                // reaches finally, where the null check skips Close.
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO bannerElection(bannerElectionId,accountNumber,requisitionNumber,bannerType,frequency) VALUES(@BannerElectionId,@AccountNumber,@RequisitionNumber,@BannerType,@Frequency)"
                };

                command.Parameters.AddWithValue("@BannerElectionId", myBan.BannerElectionID);
                command.Parameters.AddWithValue("@AccountNumber", myBan.AccountNumber);
                command.Parameters.AddWithValue("@RequisitionNumber", myBan.RequisitionNumber);
                command.Parameters.AddWithValue("@BannerType", myBan.BannerType);
                command.Parameters.AddWithValue("@Frequency", myBan.Frequency);

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                throw;
            }
            finally
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }

        public static BannerElectionDto GetABanner(string acctNumb)
        {

            return null;
        }

        public static List<BannerElectionDto> GetAllBanners(string accountNumber)
        {

            return null;
        }

        


    }
}
