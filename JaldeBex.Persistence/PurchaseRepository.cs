/*
 * Inserts one purchase row per call into the purchase table, binding each PurchaseDto property to
 * its matching placeholder. Like the other repositories, it opens a connection per call, rethrows
 * any failure and closes the connection in finally.
 */
using System;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// The class is stateless: its single static method needs no instance and shares nothing
    /// between calls.
    /// </summary>
    public class PurchaseRepository
    {
        public static void AddPurchase(PurchaseDto newPurchase)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO purchase(purchaseId,accountNumber,purchaseType,accountType,purchaseAmount,business,businessLocation,date) VALUES(@PurchaseId, @AccountNumber, @PurchaseType, @AccountType, @PurchaseAmount, @Business, @BusinessLocation, @Date)"
                };

                command.Parameters.AddWithValue("@PurchaseId", newPurchase.PurchaseID);
                command.Parameters.AddWithValue("@AccountNumber", newPurchase.AccountNumber);
                command.Parameters.AddWithValue("@PurchaseType", newPurchase.PurchaseType);
                command.Parameters.AddWithValue("@AccountType", newPurchase.AccountType);
                command.Parameters.AddWithValue("@PurchaseAmount", newPurchase.PurchaseAmount);
                command.Parameters.AddWithValue("@Business", newPurchase.Business);
                command.Parameters.AddWithValue("@BusinessLocation", newPurchase.BusinessLocation);
                // The date is passed as its own value, not turned into short-date text as the
                // pledge and card repositories do. The driver therefore sends it with whatever
                // type AddWithValue infers.
                command.Parameters.AddWithValue("@Date", newPurchase.Date);

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                throw;
            }
            finally
            {
                // Close runs after a rethrow too, so a failed insert does not leave this
                // connection open.
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }
    }
}
