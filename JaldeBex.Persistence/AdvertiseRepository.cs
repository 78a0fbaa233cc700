/*
 * Writes advertisement records to a MySQL table named advertise through a single static insert
 * method. The two read methods do no database work. AddAdvertise reads the JaldeBex connection
 * string and opens its own connection. It binds eleven DTO properties to named parameters, runs
 * the insert, and closes the connection in finally whether or not the insert succeeded.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Stores advertisements in the advertise table; both lookups are placeholders that return
    /// null.
    /// </summary>
    public class AdvertiseRepository
    {
        /// <summary>
        /// Adds exactly one row per call. Nothing here looks for an existing advertiseId, so a
        /// duplicate is accepted or refused only by the table's own key constraints, and any such
        /// error reaches the caller.
        /// </summary>
        public static void AddAdvertise(AdvertiseDto myAd){
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO advertise(advertiseId,assetNumber,accountNumber,requisitionNumber,offerName,market,placement,estimatedTotal,tax,pricePerService,buttonValue) VALUES(@AdvertiseId,@AssetNumber,@AccountNumber,@RequisitionNumber,@OfferName,@Market,@Placement,@EstimatedTotal,@Tax,@PricePerService,@ButtonValue)"
                };

                // A null myAd throws NullReferenceException here, after the connection is already
                // open; the catch rethrows it and finally still closes the connection.
                command.Parameters.AddWithValue("@AdvertiseId", myAd.AdvertiseID);
                command.Parameters.AddWithValue("@AssetNumber", myAd.AssetNumber);
                command.Parameters.AddWithValue("@AccountNumber", myAd.AccountNumber);
                command.Parameters.AddWithValue("@RequisitionNumber", myAd.RequisitionNumber);
                command.Parameters.AddWithValue("@OfferName", myAd.OfferName);
                command.Parameters.AddWithValue("@Market", myAd.Market);
                command.Parameters.AddWithValue("@Placement", myAd.Placement);
                command.Parameters.AddWithValue("@EstimatedTotal", myAd.EstimatedTotal);
                command.Parameters.AddWithValue("@Tax", myAd.Tax);
                command.Parameters.AddWithValue("@PricePerService", myAd.PricePerService);
                command.Parameters.AddWithValue("@ButtonValue", myAd.ButtonValue);

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the MySQL error itself.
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

        public static AdvertiseDto GetAAdvertisement(string acctNumb)
        {

            return null;
        }

        public static List<AdvertiseDto> GetAllAdvertisements(string accountNumber)
        {

            return null;
        }

        


    }
}
