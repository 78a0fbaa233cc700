/*
 * Inserts one sourcing request per call as a single tribalSourcing row of thirteen columns, taking
 * each value straight from the TribalSourcingDto with no conversion. The connection lives only for
 * the call: it is opened in the try and closed in finally, and any failure is rethrown.
 */
using MySql.Data.MySqlClient;
using JaldeBex.DTO;
using System;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Writes sourcing requests to the tribalSourcing table, opening a new connection for each call.
    /// </summary>
    public class TribalSourcingRepository
    {
        public static void AddSource(TribalSourcingDto newSource)
        {
            // This is read before the try, so a missing entry throws while there is nothing to
            // close.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                // The column and placeholder lists must keep the same order and count. Adding a
                // field means editing the column list, the VALUES list and a new AddWithValue line
                // together.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO tribalSourcing(tribalSourcingId,accountNumber,procurementType,purchaserType,purchaserFocus,purchaseAmount,priceRange,specifications,sourceType,countryOfOrigin,exploreLogistics,exploreManufacturers,exploreDistributors) VALUES(@TribalSourcingId,@AccountNumber,@ProcurementType,@PurchaserType,@PurchaserFocus,@PurchaseAmount,@PriceRange,@Specifications,@SourceType,@CountryOfOrigin,@ExploreLogistics,@ExploreManufacturers,@ExploreDistributors)"
                };

                cmd.Parameters.AddWithValue("@TribalSourcingId", newSource.TribalSourcingID);
                cmd.Parameters.AddWithValue("@AccountNumber", newSource.AccountNumber);
                cmd.Parameters.AddWithValue("@ProcurementType", newSource.ProcurementType);
                cmd.Parameters.AddWithValue("@PurchaserType", newSource.PurchaserType);
                cmd.Parameters.AddWithValue("@PurchaserFocus", newSource.PurchaserFocus);
                cmd.Parameters.AddWithValue("@PurchaseAmount", newSource.PurchaseAmount);
                cmd.Parameters.AddWithValue("@PriceRange", newSource.PriceRange);
                cmd.Parameters.AddWithValue("@Specifications", newSource.Specifications);
                cmd.Parameters.AddWithValue("@SourceType", newSource.SourceType);
                cmd.Parameters.AddWithValue("@CountryOfOrigin", newSource.CountryOfOrigin);
                // The three explore values go in with whatever type the DTO gives them, because
                // AddWithValue infers the parameter type from each value.
                cmd.Parameters.AddWithValue("@ExploreLogistics", newSource.ExploreLogistics);
                cmd.Parameters.AddWithValue("@ExploreManufacturers", newSource.ExploreManufacturers);
                cmd.Parameters.AddWithValue("@ExploreDistributors", newSource.ExploreDistributors);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string x = ex.Message;
                // A bare throw keeps the stack trace, and the finally then closes the connection.
                throw;
            }
            finally
            {
                // The connection is null only when creating it failed, in which case there is
                // nothing to close.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
    }
}
