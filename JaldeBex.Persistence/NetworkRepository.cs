/*
 * Inserts one networking row per call into the network table, with one parameter per NetworkDto
 * property in column order. The connection is opened for the call and closed in finally. Any
 * failure, such as a value too long for its column, is rethrown to the caller.
 */
using System;
using MySql.Data.MySqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Stores networking needs in the network table.
    /// </summary>
    public class NetworkRepository
    {
        public static void AddNetwork(NetworkDto newNetwork)
        {
            // This is resolved before the try, so a missing entry throws while there is no
            // connection to close.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO network(netWorkId,accountNumber,need,benefit,void,feature,locationOfMentor,chainPosition,sizeOfMentor) VALUES(@NetWorkId,@AccountNumber,@Need,@Benefit,@Void,@Feature,@LocationOfMentor,@ChainPosition,@SizeOfMentor)"
                };

                // Only the id is converted to a string first; the other fields go in with their
                // own types.
                command.Parameters.AddWithValue("@NetWorkId", newNetwork.NetWorkID.ToString());
                command.Parameters.AddWithValue("@AccountNumber", newNetwork.AccountNumber);
                command.Parameters.AddWithValue("@Need", newNetwork.Need);
                command.Parameters.AddWithValue("@Benefit", newNetwork.Benefit);
                command.Parameters.AddWithValue("@Void", newNetwork.Void);
                command.Parameters.AddWithValue("@Feature", newNetwork.Feature);
                command.Parameters.AddWithValue("@LocationOfMentor", newNetwork.LocationOfMentor);
                command.Parameters.AddWithValue("@ChainPosition", newNetwork.ChainPosition);
                command.Parameters.AddWithValue("@SizeOfMentor", newNetwork.SizeOfMentor);

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // The exception is rethrown unchanged so the caller can react to the failure, and
                // the finally still runs.
                throw;
            }
            finally
            {
                // Close is skipped when the connection object was never created.
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }
    }
}
