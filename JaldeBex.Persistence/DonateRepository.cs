/*
 * Inserts one donation row per call into the donate table, binding each DonateDto property to the
 * named placeholder for its column. Each call reads the JaldeBex connection string and opens its
 * own connection. It runs the insert and closes that connection in finally, whether or not the
 * insert succeeded.
 */
using System;
using MySql.Data.MySqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Stores donations in the donate table.
    /// </summary>
    public class DonateRepository
    {
        public static void AddDonate(DonateDto newDonate)
        {
            // This is read before the try, so a missing JaldeBex entry throws before any
            // connection is created.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO donate(donateId,accountNumber,administration,proceedsAmount1,marketing,proceedsAmount2,informationTechnology,proceedsAmount3) VALUES(@DonateId,@AccountNumber,@Administration,@ProceedsAmount1,@Marketing,@ProceedsAmount2,@InformationTechnology,@ProceedsAmount3)"
                };

                // AddWithValue infers each parameter's type from the value's runtime type. The
                // eight names here match the eight placeholders in the VALUES list one to one.
                command.Parameters.AddWithValue("@DonateId", newDonate.DonateID);
                command.Parameters.AddWithValue("@AccountNumber", newDonate.AccountNumber);
                command.Parameters.AddWithValue("@Administration", newDonate.Administration);
                command.Parameters.AddWithValue("@ProceedsAmount1", newDonate.ProceedsAmount1);
                command.Parameters.AddWithValue("@Marketing", newDonate.Marketing);
                command.Parameters.AddWithValue("@ProceedsAmount2", newDonate.ProceedsAmount2);
                command.Parameters.AddWithValue("@InformationTechnology", newDonate.InformationTechnology);
                command.Parameters.AddWithValue("@ProceedsAmount3", newDonate.ProceedsAmount3);

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // A bare throw keeps the original stack trace, and the finally block still closes
                // the connection before the exception leaves the method.
                throw;
            }
            finally
            {
                // The connection is null when its constructor failed, for example on a malformed
                // connection string. Close is still called after a failed Open.
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }
    }
}
