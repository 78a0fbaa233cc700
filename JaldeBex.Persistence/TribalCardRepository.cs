/*
 * Writes a tribal card in two parts. AddCard inserts the holder's contact row into tribalCard, and
 * AddInfo inserts the card details into tribalCardInfo, both keyed by the same TribalCardID from
 * one TribalCardDto. Each method opens and closes its own connection, so the two inserts are
 * independent: a failure in AddInfo leaves an already written tribalCard row in place. Failures
 * are rethrown after the connection is closed.
 */
using System;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Writes card holders to the tribalCard table and card info to the tribalCardInfo table.
    /// </summary>
    public class TribalCardRepository
    {
        /// <summary>
        /// Binds nine holder fields, from the id through the email, to the nine tribalCard columns
        /// in the same order.
        /// </summary>
        public static void AddCard(TribalCardDto newCard)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                // The SQL text is fixed; only the parameter values change from call to call.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO tribalCard(tribalCardId,accountNumber,firstName,lastName,address,location,zip,phone,email) VALUES(@TribalCardId,@AccountNumber,@FirstName,@LastName,@Address,@Location,@Zip,@Phone,@Email)"
                };

                // This id is what ties the holder row to the tribalCardInfo row that AddInfo
                // writes.
                cmd.Parameters.AddWithValue("@TribalCardId", newCard.TribalCardID);
                cmd.Parameters.AddWithValue("@AccountNumber", newCard.AccountNumber);
                cmd.Parameters.AddWithValue("@FirstName", newCard.FirstName);
                cmd.Parameters.AddWithValue("@LastName", newCard.LastName);
                cmd.Parameters.AddWithValue("@Address", newCard.Address);
                cmd.Parameters.AddWithValue("@Location", newCard.Location);
                cmd.Parameters.AddWithValue("@Zip", newCard.Zip);
                cmd.Parameters.AddWithValue("@Phone", newCard.Phone);
                cmd.Parameters.AddWithValue("@Email", newCard.Email);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string x = ex.Message;
                throw;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads only the card fields of the DTO; the holder fields are left to AddCard.
        /// </summary>
        public static void AddInfo(TribalCardDto newInfo)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO tribalCardInfo(tribalCardId,nameOnCard,cardType,cardNumber,csc,balance,purchaseAmount,points,expirationOnCard) VALUES(@TribalCardId,@NameOnCard,@CardType,@CardNumber,@Csc,@Balance,@PurchaseAmount,@Points,@ExpirationOnCard)"
                };

                cmd.Parameters.AddWithValue("@TribalCardId", newInfo.TribalCardID);
                cmd.Parameters.AddWithValue("@NameOnCard", newInfo.NameOnCard);
                cmd.Parameters.AddWithValue("@CardType", newInfo.CardType);
                cmd.Parameters.AddWithValue("@CardNumber", newInfo.CardNumber);
                cmd.Parameters.AddWithValue("@Csc", newInfo.Csc);
                cmd.Parameters.AddWithValue("@Balance", newInfo.Balance);
                cmd.Parameters.AddWithValue("@PurchaseAmount", newInfo.PurchaseAmount);
                cmd.Parameters.AddWithValue("@Points", newInfo.Points);
                // The expiration is stored as short-date text in the current culture's format,
                // with the time part dropped. The same date can therefore read differently under
                // another culture.
                cmd.Parameters.AddWithValue("@ExpirationOnCard", newInfo.ExpirationOnCard.ToShortDateString());
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string x = ex.Message;
                // A bare throw keeps the original stack trace, and the finally below closes the
                // connection before the exception leaves the method.
                throw;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
    }
}
