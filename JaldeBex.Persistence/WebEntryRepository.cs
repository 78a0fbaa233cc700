using System;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;


namespace JaldeBex.Persistence
{
    public class WebEntryRepository
    {
        /// <summary>
        /// Inserts one row into webEntry from the DTO. OnLine is bound as a bool. Any exception is
        /// passed on to the caller.
        /// </summary>
        public static void AddWeb(WebEntryDto newWeb)
        {
            string webId = newWeb.WebEntryID;
            string AcctNumber = newWeb.AccountNumber;
            string ARN = newWeb.RequisitionNumber;
            string asset = newWeb.AssetNumber;
            string webName = newWeb.WebsiteName;
            string webAddy = newWeb.WebsiteAddress;
            bool online = newWeb.OnLine;

            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

         
                try
                {

                    // The connection is built inside the try so connection and open failures end
                    // in the same catch.
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand
                    {
                        Connection = conn,
                        CommandText = "INSERT INTO webEntry(webEntryId,accountNumber,requisitionNumber,assetNumber,websiteName,websiteAddress,onLine) VALUES(@WebEntryId,@AccountNumber,@RequisitionNumber,@AssetNumber,@WebsiteName,@WebsiteAddress,@OnLine)"
                    };


                    cmd.Parameters.AddWithValue("@webEntryId", webId);
                    cmd.Parameters.AddWithValue("@AccountNumber", AcctNumber);
                    cmd.Parameters.AddWithValue("@RequisitionNumber", ARN);
                    cmd.Parameters.AddWithValue("@AssetNumber", asset);
                    cmd.Parameters.AddWithValue("@WebsiteName", webName);
                    cmd.Parameters.AddWithValue("@WebsiteAddress", webAddy);
                    cmd.Parameters.AddWithValue("@OnLine", online);

                    cmd.ExecuteNonQuery();

               
            }
                catch (Exception ex)
            {
                string x = ex.Message;
                throw;
            }
            finally
            {
                // conn is null only when the constructor threw. Otherwise Close runs on both the
                // success and failure paths.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns a WebEntryDto from the first webEntry row of anotherWeb's account number, or null
        /// when that account has none.
        /// </summary>
        public static WebEntryDto GetAWeb(WebEntryDto anotherWeb)
        {
            MySqlConnection myconn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand SelectAll = myconn.CreateCommand();

            // There is no ordering, so of an account's rows the one returned depends on the
            // server's scan order.
            SelectAll.CommandText = "SELECT * FROM webEntry";

            try
            {
                myconn.Open();

                MySqlDataReader dr = SelectAll.ExecuteReader();

                while (dr.Read())
                {
                    // String columns go through ToString, so a NULL column becomes an empty
                    // string.
                    string webId = dr["WebEntryId"].ToString();
                    string accountNumber = dr["AccountNumber"].ToString();
                    if (accountNumber != anotherWeb.AccountNumber)
                        continue;
                    string RN = dr["RequisitionNumber"].ToString();
                    string an = dr["AssetNumber"].ToString();
                    string webname = dr["WebsiteName"].ToString();
                    string webaddy = dr["WebsiteAddress"].ToString();
                    // The direct cast throws if OnLine is DBNull or not a boxed bool. That throw
                    // goes on to the caller.
                    bool online = (bool)dr["OnLine"];

                    

                        // The first row ends the loop. The finally block closes the connection
                        // and, with it, the reader.
                        return new WebEntryDto{ WebEntryID = webId, AccountNumber = accountNumber, RequisitionNumber = RN, AssetNumber = an, OnLine = online, WebsiteName = webname, WebsiteAddress = webaddy };
                    
                }

            }
            catch (Exception ex)
            {
                string x = ex.Message;
                throw;
            }
            finally
            {
                if (myconn != null)
                {
                    myconn.Close();
                }
            }
            return null;
        }


        /// <summary>
        /// Reads webEntry with the same query and mapping as the overload above. It gives the first
        /// row of acctNumb, or null when that account has none.
        /// </summary>
        public static WebEntryDto GetAWeb(string acctNumb)
        {
            MySqlConnection myconn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand SelectAll = myconn.CreateCommand();

            SelectAll.CommandText = "SELECT * FROM webEntry";

            try
            {
                myconn.Open();

                MySqlDataReader dr = SelectAll.ExecuteReader();

                while (dr.Read())
                {
                    string webId = dr["WebEntryId"].ToString();
                    string accountNumber = dr["AccountNumber"].ToString();
                    if (accountNumber != acctNumb)
                        continue;
                    string RN = dr["RequisitionNumber"].ToString();
                    string an = dr["AssetNumber"].ToString();
                    string webname = dr["WebsiteName"].ToString();
                    string webaddy = dr["WebsiteAddress"].ToString();
                    // A NULL or non-bool OnLine value throws here, and the caller gets the error.
                    bool online = (bool)dr["OnLine"];

                    // Returning on the first row leaves any further rows unread. Closing the
                    // connection in finally also closes the reader.
                    return new WebEntryDto { WebEntryID = webId, AccountNumber = accountNumber, RequisitionNumber = RN, AssetNumber = an, OnLine = online, WebsiteName = webname, WebsiteAddress = webaddy };

                }

            }
            catch (Exception ex)
            {
                string x = ex.Message;
                throw;
            }
            finally
            {
                if (myconn != null)
                {
                    myconn.Close();
                }
            }
            return null;
        }
    }
}
