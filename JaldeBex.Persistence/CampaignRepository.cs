/*
 * Writes campaign records to a MySQL campaign table through one insert method; the lookup never
 * queries the database. AddCampaign reads the JaldeBex connection string and opens a connection.
 * It binds thirteen CampaignDto properties to named parameters, runs a single INSERT, and closes
 * the connection in finally even when the insert throws.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Stores campaigns in the campaign table; the lookup is a placeholder that returns null.
    /// </summary>
    public class CampaignRepository
    {
        /// <summary>
        /// myCamp is first dereferenced at the first AddWithValue, after the connection has opened.
        /// A null argument's NullReferenceException is rethrown, and finally still closes the
        /// connection.
        /// </summary>
        public static void AddCampaign(CampaignDto myCamp){
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO campaign(campaignId,assetNumber,accountNumber,requisitionNumber,companyName,marketingType,campaignType,businessMarket,consumerMarket,targetCustomer,targetLocation,campaignSchedule,campaignTotal) VALUES(@CampaignId,@AssetNumber,@AccountNumber,@RequisitionNumber,@CompanyName,@MarketingType,@CampaignType,@BusinessMarket,@ConsumerMarket,@TargetCustomer,@TargetLocation,@CampaignSchedule,@CampaignTotal)"
                };

                // Every placeholder in the VALUES list needs a parameter of the same name, or the
                // command fails when executed. The thirteen columns pair with the placeholders by
                // position.
                command.Parameters.AddWithValue("@CampaignId", myCamp.CampaignID);
                command.Parameters.AddWithValue("@AssetNumber", myCamp.AssetNumber);
                command.Parameters.AddWithValue("@AccountNumber", myCamp.AccountNumber);
                command.Parameters.AddWithValue("@RequisitionNumber", myCamp.RequisitionNumber);
                command.Parameters.AddWithValue("@CompanyName", myCamp.CompanyName);
                command.Parameters.AddWithValue("@MarketingType", myCamp.MarketingType);
                command.Parameters.AddWithValue("@CampaignType", myCamp.CampaignType);
                command.Parameters.AddWithValue("@BusinessMarket", myCamp.BusinessMarket);
                command.Parameters.AddWithValue("@ConsumerMarket", myCamp.ConsumerMarket);
                command.Parameters.AddWithValue("@TargetCustomer", myCamp.TargetCustomer);
                command.Parameters.AddWithValue("@TargetLocation", myCamp.TargetLocation);
                command.Parameters.AddWithValue("@CampaignSchedule", myCamp.CampaignSchedule);
                command.Parameters.AddWithValue("@CampaignTotal", myCamp.CampaignTotal);

                // Runs the insert on the open connection; its returned row count is not used.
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

        /// <summary>
        /// Returns null for every account number, so callers must treat a null campaign as none
        /// found, even though no query has run.
        /// </summary>
        public static CampaignDto GetACamp(string acctNumb)
        {

            return null;
        }
    }
}
