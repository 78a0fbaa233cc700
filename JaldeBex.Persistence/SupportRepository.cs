/*
 * Writes and reads support requests in the supportRequest MySQL table, using the connection string
 * named JaldeBex from the application configuration. AddSupport copies a SupportDto's fields into
 * named parameters of one INSERT, and GetCurrentSupport runs an unfiltered SELECT and maps a row
 * back into a new SupportDto. Each method opens its own connection, closes it in a finally block
 * and rethrows any error unchanged, so nothing is shared between calls.
 */
using MySql.Data.MySqlClient;
using JaldeBex.DTO;
using System;

namespace JaldeBex.Persistence
{
    public class SupportRepository
    {
        /// <summary>
        /// Inserts one support request built from the DTO's ten fields. Any exception is passed on
        /// to the caller.
        /// </summary>
        public static void AddSupport(SupportDto sup)
        {
            string SupportId = sup.SupportID;
            string Company = sup.Company;
            string SupportType = sup.SupportType;
            string FirstName = sup.FirstName;
            string LastName = sup.LastName;
            string Location = sup.Location;
            string ContactPhone = sup.ContactPhone;
            string ContactEmail = sup.ContactEmail;
            string ContactTime = sup.ContactTime;
            string Problem = sup.Problem;
            // This is read before the try, so a failure here happens before any connection exists
            // and skips the catch and finally.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection conn = null;

            try
            {

                // The connection is created inside the try so a bad connection string or a failed
                // Open is handled like any other error.
                conn = new MySqlConnection(connectionString);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = "INSERT INTO supportRequest(supportId,company,supportType,firstName,lastName,location,contactPhone,contactEmail,contactTime,problem) VALUES(@SupportId,@Company,@SupportType,@FirstName,@LastName,@Location,@ContactPhone,@ContactEmail,@ContactTime,@Problem)"
                };


                // Values go in as parameters, not spliced into the SQL text, so quotes in a name
                // or in Problem reach the column as written. Each name matches a placeholder in
                // CommandText.
                cmd.Parameters.AddWithValue("@SupportId", SupportId);
                cmd.Parameters.AddWithValue("@Company", Company);
                cmd.Parameters.AddWithValue("@SupportType", SupportType);
                cmd.Parameters.AddWithValue("@FirstName", FirstName);
                cmd.Parameters.AddWithValue("@LastName", LastName);
                cmd.Parameters.AddWithValue("@Location", Location);
                cmd.Parameters.AddWithValue("@ContactPhone", ContactPhone);
                cmd.Parameters.AddWithValue("@ContactEmail", ContactEmail);
                cmd.Parameters.AddWithValue("@ContactTime", ContactTime);
                cmd.Parameters.AddWithValue("@Problem", Problem);
                // The affected-row count is not checked. An insert the server rejects surfaces as
                // an exception through the rethrow below.
                cmd.ExecuteNonQuery();
                      
            }
            catch(Exception ex)
            {
                string x = ex.Message;
                // A bare throw keeps the original stack trace, and finally still closes the
                // connection afterwards.
                throw;
            }
            finally
            {
                // conn stays null if the constructor throws, so this check stops a
                // NullReferenceException in finally from hiding the original error.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns a DTO from the first row the query yields. It returns null when the table is
        /// empty.
        /// </summary>
        public static SupportDto GetCurrentSupport(SupportDto sup)
        {
            // Unlike AddSupport, the connection is built before the try, so a bad connection
            // string throws here with nothing yet to close.
            MySqlConnection myconn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand SelectAll = myconn.CreateCommand();

            SelectAll.CommandText = "SELECT * FROM supportRequest";

            try
            {
                myconn.Open();

                MySqlDataReader dr = SelectAll.ExecuteReader();

                // The loop returns on its first pass, so at most one row is read. With no ORDER
                // BY, the server decides which row that is. Returning from inside try still runs
                // finally.
                while (dr.Read())
                {
                    // ToString turns a NULL column (DBNull) into an empty string, so the DTO never
                    // gets null here.
                    string sId = dr["SupportId"].ToString();
                    string Com = dr["Company"].ToString();
                    string supType = dr["SupportType"].ToString();
                    string firstName = dr["FirstName"].ToString();
                    string lastName = dr["LastName"].ToString();
                    string loc = dr["Location"].ToString();
                    string contPhone = dr["ContactPhone"].ToString();
                    string conEmail = dr["ContactEmail"].ToString();
                    string contTime = dr["ContactTime"].ToString();
                    string proble = dr["Problem"].ToString();

                     

                    return new SupportDto { SupportID = sId, Company =Com, SupportType = supType, FirstName = firstName, LastName = lastName, Location = loc, ContactPhone = contPhone, ContactEmail = conEmail, ContactTime = contTime, Problem = proble };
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
            // This is reached only when the first Read returns false, because the query yielded no
            // rows.
            return null;
        }
    }
}
