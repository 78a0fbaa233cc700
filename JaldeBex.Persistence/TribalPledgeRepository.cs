/*
 * Copies the five pledge fields out of the DTO first, then inserts them as one tribalPledge row.
 * The date becomes short-date text before any database work begins.
 */
using MySql.Data.MySqlClient;
using JaldeBex.DTO;
using System;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Writes pledges to the tribalPledge table, opening a new connection for each call.
    /// </summary>
    public class TribalPledgeRepository
    {
        public static void AddPledge(TribalPledgeDto newPledge)
        {
            // Every field is read up front, so a null DTO throws here, before any connection is
            // opened.
            string tribalPledgeId = newPledge.TribalPledgeID;
            string accountNumber = newPledge.AccountNumber;
            // Both amounts are doubles, so a value like 0.1 is held as its nearest binary
            // approximation.
            double pledgeAmount = newPledge.PledgeAmount;
            double pledgeTotal = newPledge.PledgeTotal;
            // The date is formatted with the current culture's short date pattern, and the time of
            // day is not kept.
            string datePledgeSet = newPledge.DatePledgeSet.ToShortDateString();
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO tribalPledge(tribalPledgeId,accountNumber,pledgeAmount,pledgeTotal,datePledgeSet) VALUES(@TribalPledgeId,@AccountNumber,@PledgeAmount,@PledgeTotal,@DatePledgeSet)"
                };

                // The five parameters are bound in the same order as the column list.
                cmd.Parameters.AddWithValue("@TribalPledgeId", tribalPledgeId);
                cmd.Parameters.AddWithValue("@AccountNumber", accountNumber);
                cmd.Parameters.AddWithValue("@PledgeAmount", pledgeAmount);
                cmd.Parameters.AddWithValue("@PledgeTotal", pledgeTotal);
                cmd.Parameters.AddWithValue("@DatePledgeSet", datePledgeSet);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string x = ex.Message;
                // The original exception is rethrown, and the finally still closes the connection.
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
