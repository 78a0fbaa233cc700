/*
 * Saves three kinds of business-page records, each with an insert and a lookup by account number:
 * settings (bitPageSet), search texts (bitPageSeo) and page details with an image (bitPage). Every
 * method opens and closes its own MySQL connection from the JaldeBex connection string, so methods
 * share no state and can run in any order. Add methods copy DTO properties into locals and bind
 * them to one parameterised INSERT. The DTO-taking Get methods run an unfiltered SELECT, compare
 * each row's AccountNumber in C#, and map the first match into a new DTO, returning null when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Saves and reads business page settings, search-engine texts and page details in three
    /// tables.
    /// </summary>
    public class BitePageRepository
    {
        /// <summary>
        /// Inserts one bitPageSet row; exceptions, such as a bad value, are passed on to the caller.
        /// </summary>
        public static void AddSet(BitePageSetDto newSet) {

           // All properties are copied before connecting, so a null newSet throws
           // NullReferenceException here with no connection open. The id is a string supplied by
           // the caller and inserted as given; nothing here generates or checks it.
           string setId = newSet.BitePageSetID;
           string accNumb = newSet.AccountNumber;
           string bitStatus = newSet.BitePageStatus;
           string rating = newSet.Rating;
           string netStatus = newSet.NetworkStatus;
           string busType = newSet.BusinessType;
           string address = newSet.Address;
           string location = newSet.Location;
           string zip = newSet.Zip;
           string phone = newSet.Phone;
           string mapAddress = newSet.MapAddress;
           string pgType = newSet.PageType;
           string bitPgUrl = newSet.BitPageUrl;
           string state = newSet.State;
           string placement = newSet.Placement;
           string controller = newSet.Controller;
           string action = newSet.Action;
           
         
           // Every method reads the same connection setting.
           string connString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

           MySqlConnection conn = null;
           try
              {

                conn = new MySqlConnection(connString);
                // Open runs inside try, so a failed connect still goes through finally and reaches
                // the caller through the rethrow.
                conn.Open();
                // The table name bitPageSet and the column bitePageSetId are spelled differently.
                // Both must match the schema exactly as written, and GetASet queries the same
                // bitPageSet table.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,

                    CommandText = @"INSERT INTO bitPageSet(
                                    bitePageSetId,
                                    accountNumber,
                                    bitePageStatus,
                                    rating,
                                    networkStatus,
                                    businessType,
                                    address,
                                    location,
                                    zip,
                                    phone,
                                    mapAddress,
                                    pageType,
                                    bitPageUrl,
                                    state,
                                    placement,
                                    controller,
                                    action)VALUES(
                                    @BitePageSetId,
                                    @AccountNumber,
                                    @BitePageStatus,
                                    @Rating,
                                    @NetworkStatus,
                                    @BusinessType,
                                    @Address,
                                    @Location,
                                    @Zip,
                                    @Phone,
                                    @MapAddress,
                                    @PageType,
                                    @BitPageUrl,
                                    @State,
                                    @Placement,
                                    @Controller,
                                    @Action)"
                };




                // Parameters bind by name, but the columns and placeholders above pair by
                // position, so all seventeen entries must stay in the same order in both lists.
                cmd.Parameters.AddWithValue("@BitePageSetId", setId);
                cmd.Parameters.AddWithValue("@AccountNumber", accNumb);
                cmd.Parameters.AddWithValue("@BitePageStatus", bitStatus);
                cmd.Parameters.AddWithValue("@Rating", rating);
                cmd.Parameters.AddWithValue("@NetworkStatus", netStatus);
                cmd.Parameters.AddWithValue("@BusinessType", busType);
                cmd.Parameters.AddWithValue("@Address", address);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Zip", zip);
                cmd.Parameters.AddWithValue("@Phone", phone);
                cmd.Parameters.AddWithValue("@MapAddress", mapAddress);
                cmd.Parameters.AddWithValue("@PageType", pgType);
                cmd.Parameters.AddWithValue("@BitPageUrl", bitPgUrl);
                cmd.Parameters.AddWithValue("@State", state);
                cmd.Parameters.AddWithValue("@Placement", placement);
                cmd.Parameters.AddWithValue("@Controller", controller);
                cmd.Parameters.AddWithValue("@Action", action); 
 
                
                // The affected-row count is discarded. A failure such as a duplicate key shows up
                // only as an exception.
                cmd.ExecuteNonQuery();

             }
             catch (Exception e){

                string error = e.Message;
                // A bare throw hands the MySQL exception and its stack trace to the caller
                // unchanged.
                throw;

             }
             finally{

               // conn stays null if the constructor throws, and this check prevents a
               // NullReferenceException in finally.
               if (conn != null){
                  conn.Close();
               }
                
             }

        }


        /// <summary>
        /// The first bitPageSet row of mySet's account number, or null when that account has none.
        /// </summary>
        public static BitePageSetDto GetASet(BitePageSetDto mySet) {

            // The connection string lookup and the constructor run before try. A missing JaldeBex
            // entry or a malformed string throws straight to the caller without reaching the catch
            // or the finally.
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand cmd = connection.CreateCommand();
            // The whole bitPageSet table is read and filtered on the client. With no ORDER BY, an
            // account with several rows gets whichever matching row the server sends first.
            cmd.CommandText = "SELECT * FROM bitPageSet";

            try
            {
                connection.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    //Reconstituting results into useful variables.
                    string setId = rdr["BitePageSetId"].ToString();
                    // ToString maps a NULL column to an empty string, so every field of the
                    // returned DTO is non-null even where the database holds NULL.
                    string accNumb = rdr["AccountNumber"].ToString();
                    // Only AccountNumber picks the row; the id read above and every other field of
                    // mySet have no effect. The match is ordinal and case-sensitive, and a null
                    // mySet throws here only once a row has been read.
                    if (accNumb != mySet.AccountNumber)
                        continue;
                    string bitSetStat = rdr["BitePageStatus"].ToString();
                    string rate = rdr["Rating"].ToString();
                    string netStat = rdr["NetworkStatus"].ToString();
                    string busType = rdr["BusinessType"].ToString();
                    string address = rdr["Address"].ToString();
                    string location = rdr["Location"].ToString();
                    string zip = rdr["Zip"].ToString();
                    string phone = rdr["Phone"].ToString();
                    string mapAddress = rdr["MapAddress"].ToString();
                    string pageType = rdr["PageType"].ToString();
                    string bitPageUrl = rdr["BitPageUrl"].ToString();
                    string state = rdr["State"].ToString();
                    string placement = rdr["Placement"].ToString();
                    string controller = rdr["Controller"].ToString();
                    string action = rdr["Action"].ToString();


                    // Returning inside try still runs finally, so the connection is closed before
                    // the caller receives the DTO.
                    return new BitePageSetDto {

                       BitePageSetID = setId,
                       AccountNumber = accNumb,
                       BitePageStatus = bitSetStat,
                       Rating = rate,
                       NetworkStatus = netStat,
                       BusinessType = busType,
                       Address = address,
                       Location = location,
                       Zip = zip,
                       Phone = phone,
                       MapAddress = mapAddress,
                       PageType = pageType,
                       BitPageUrl = bitPageUrl,
                       State = state,
                       Placement = placement,
                       Controller = controller,
                       Action = action
                    };
                }

            }
            catch (Exception exception)
            {
                var fail = exception.Message;
                // Errors from Open, ExecuteReader or Read are rethrown as they are. Every field is
                // read with ToString, so no column value here can fail a cast.
                throw;

            }
            finally
            {

                //Resource & memory management: closing the MySQL connection
                if (connection != null)
                    connection.Close();
            }

            // Reached when no row has the requested account number, including an empty table.
            return null;
        }

        /// <summary>
        /// Stores the page description, tagline and up to three keywords; any failure is passed on.
        /// </summary>
        public static void AddSeo(BitePageSeoDto newSeo) {

            
           // As in AddSet, values are copied before connecting, so a null newSeo fails here before
           // any database work.
           string seoId = newSeo.BitePageSeoID;
           string accNumb = newSeo.AccountNumber;
           string reqNumb = newSeo.RequisitionNumber;
           string assNumb = newSeo.AssetNumber;
           string about = newSeo.AboutUs;
           string tagline = newSeo.TagLine;
           string jumboDescription = newSeo.PageDescription;
           string key1 = newSeo.Keyword1;
           string key2 = newSeo.Keyword2;
           string key3 = newSeo.Keyword3;

           string connString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

           MySqlConnection conn = null;

             try
            {
   
                conn = new MySqlConnection(connString);
                conn.Open();
                // Column names mix lower and upper camel case (accountNumber, AboutUs). MySQL
                // column names are not case-sensitive, so the mix does not change which columns
                // are written.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,

                    CommandText = @"INSERT INTO bitPageSeo(
                                    bitePageSeoId,
                                    accountNumber,
                                    requisitionNumber,
                                    AssetNumber,
                                    AboutUs,
                                    TagLine,
                                    PageDescription,
                                    Keyword1,
                                    Keyword2,
                                    Keyword3)VALUES(
                                    @BitePageSeoId,
                                    @AccountNumber,
                                    @RequisitionNumber,
                                    @AssetNumber,
                                    @AboutUs,
                                    @TagLine,
                                    @PageDescription,
                                    @Keyword1,
                                    @Keyword2,
                                    @Keyword3)"
                };




                cmd.Parameters.AddWithValue("@BitePageSeoId", seoId);
                cmd.Parameters.AddWithValue("@AccountNumber", accNumb);
                cmd.Parameters.AddWithValue("@RequisitionNumber", reqNumb);
                cmd.Parameters.AddWithValue("@AssetNumber", assNumb);
                cmd.Parameters.AddWithValue("@AboutUs", about);
                cmd.Parameters.AddWithValue("@TagLine", tagline);
                // The PageDescription column is filled from jumboDescription, which holds
                // newSeo.PageDescription.
                cmd.Parameters.AddWithValue("@PageDescription", jumboDescription);
                cmd.Parameters.AddWithValue("@Keyword1", key1);
                cmd.Parameters.AddWithValue("@Keyword2", key2);
                // There are exactly three keyword columns, so a page with more keywords must be
                // cut to three before this call. Each slot is bound from whatever the DTO holds,
                // which may be null.
                cmd.Parameters.AddWithValue("@Keyword3", key3);
 

                // Adds one row per call. Unless the table's keys refuse the second insert, calling
                // AddSeo twice for one account leaves two rows, and GetASeo returns whichever the
                // server lists first.
                cmd.ExecuteNonQuery();

           }
           catch (Exception e){

           string error = e.Message;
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
        /// The first bitPageSeo row of mySeo's account number, or null when that account has none.
        /// </summary>
        public static BitePageSeoDto GetASeo(BitePageSeoDto mySeo) {
            
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand cmd = connection.CreateCommand();
            // bitPageSeo is read in full and filtered by account in the loop. The stored id,
            // requisition number and asset number are returned as they are but play no part in
            // choosing the row.
            cmd.CommandText = "SELECT * FROM bitPageSeo";

            try
            {
                connection.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    //Reconstituting results into useful variables.
                    string seoId = rdr["BitePageSeoId"].ToString();
                    string accNumb = rdr["AccountNumber"].ToString();
                    // The comparison is ordinal and case-sensitive: 'ab1' does not match 'AB1'. A
                    // null mySeo.AccountNumber matches no row, because ToString never yields null.
                    if (accNumb != mySeo.AccountNumber)
                        continue;
                    string reqNumb = rdr["RequisitionNumber"].ToString();
                    string assetNumb = rdr["AssetNumber"].ToString();
                    string about = rdr["AboutUs"].ToString();
                    string tagline = rdr["TagLine"].ToString();
                    string desc = rdr["PageDescription"].ToString();
                    string key1 = rdr["Keyword1"].ToString();
                    string key2 = rdr["Keyword2"].ToString();
                    string key3 = rdr["Keyword3"].ToString();
                    

                    return new BitePageSeoDto{
                        
                     BitePageSeoID = seoId,
                     AccountNumber = accNumb,
                     RequisitionNumber = reqNumb,
                     AssetNumber = assetNumb,
                     AboutUs = about,
                     TagLine = tagline,
                     PageDescription = desc,
                     Keyword1 = key1,
                     Keyword2 = key2,
                     Keyword3 = key3
                    };
                }

            }
            catch (Exception exception)
            {
                var fail = exception.Message;
                // Rethrown unchanged; finally still closes the connection before the exception
                // leaves the method.
                throw;

            }
            finally
            {

                //Resource & memory management: closing the MySQL connection
                if (connection != null)
                    connection.Close();
            }

            // Falling out of the loop means no bitPageSeo row carried mySeo's AccountNumber.
            return null;
        }

        /// <summary>
        /// Inserts one bitPage row including raw image bytes; errors are passed on to the caller.
        /// </summary>
        public static void AddBit(BitPageDto newBit) {

           // A null newBit throws here, before any connection exists.
           string bitId = newBit.BitPageID;
           string accNumb  = newBit.AccountNumber;
           string reqNumb = newBit.RequisitionNumber;
           // ImageData holds raw image bytes and BusinessImage is a separate string. Both are
           // stored side by side, and neither is derived from the other here.
           byte[] imageData = newBit.ImageData;
           string busImage = newBit.BusinessImage;
           string busName = newBit.BusinessName;
           string busHours = newBit.BusinessHours;
           string busDays = newBit.BusinessDays;
           string busEmail = newBit.BusinessEmail;
         
         
           string connString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

           MySqlConnection conn = null;

             try
            {
   
                conn = new MySqlConnection(connString);
                conn.Open();
                // Nine columns pair with nine placeholders by position. bitPageId comes from the
                // caller and is not generated.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,

                    CommandText = @"INSERT INTO bitPage(
                                   bitPageId,
                                   accountNumber,
                                   requisitionNumber,
                                   imageData,
                                   businessImage,
                                   businessName,
                                   businessHours,
                                   businessDays,
                                   businessEmail)VALUES(
                                   @BitPageId,
                                   @AccountNumber,
                                   @RequisitionNumber,
                                   @ImageData,
                                   @BusinessImage,
                                   @BusinessName,
                                   @BusinessHours,
                                   @BusinessDays,
                                   @BusinessEmail)"
                }; 




                cmd.Parameters.AddWithValue("@BitPageId", bitId);
                cmd.Parameters.AddWithValue("@AccountNumber", accNumb);
                cmd.Parameters.AddWithValue("@RequisitionNumber", reqNumb);
                // Image bytes are sent as a blob parameter; its size is limited by the column type
                // and the server's max_allowed_packet.
                cmd.Parameters.AddWithValue("@ImageData", imageData);
                cmd.Parameters.AddWithValue("@BusinessImage", busImage);
                cmd.Parameters.AddWithValue("@BusinessName", busName);
                cmd.Parameters.AddWithValue("@BusinessHours",busHours);
                cmd.Parameters.AddWithValue("@BusinessDays", busDays);
                cmd.Parameters.AddWithValue("@BusinessEmail", busEmail);
 
                
                // Success returns nothing; a failure arrives only as an exception through the
                // rethrow below.
                cmd.ExecuteNonQuery();

           }
           catch (Exception e){

           string error = e.Message;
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
        /// The first bitPage row of myBit's account number, or null when that account has none.
        /// </summary>
        public static BitPageDto GetABit(BitPageDto myBit){


            
            // Built outside try like the other lookups, so configuration and constructor errors
            // bypass the catch.
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand cmd = connection.CreateCommand();
            // Rows are read in full and filtered in the loop, so every row ahead of the match,
            // image blob included, is fetched before the match is found.
            cmd.CommandText = "SELECT * FROM bitPage";

            try
            {
                connection.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    //Reconstituting results into useful variables.
                    string bitId = rdr["BitPageId"].ToString();
                    string accNumb = rdr["AccountNumber"].ToString();
                    // Only AccountNumber selects the row; bitPageId and the requisition number are
                    // ignored. If an account has two rows, the result depends on the order the
                    // server sends them.
                    if (accNumb != myBit.AccountNumber)
                        continue;
                    string reqNumb = rdr["RequisitionNumber"].ToString();
                    // A NULL ImageData column gives null image bytes.
                    byte[] imageData = rdr["ImageData"] as byte[];
                    string busImage = rdr["BusinessImage"].ToString();
                    string busName = rdr["BusinessName"].ToString();
                    string busHours = rdr["BusinessHours"].ToString();
                    string busDays = rdr["BusinessDays"].ToString();
                    string busMail = rdr["BusinessEmail"].ToString();
                    

                    // Returning here ends the scan at the first match, after which finally closes
                    // the connection.
                    return new BitPageDto{
                        
                     BitPageID = bitId,
                     AccountNumber = accNumb,
                     RequisitionNumber = reqNumb,
                     ImageData = imageData,
                     BusinessImage = busImage,
                     BusinessName = busName,
                     BusinessHours = busHours,
                     BusinessDays = busDays,
                     BusinessEmail = busMail
                    };
                }

            }
            catch (Exception exception)
            {
                var fail = exception.Message;
                // Rethrown as is, with the connection closed by finally. The only non-text column
                // is read with as byte[], so failures here come from connecting or reading, not
                // from casting.
                throw;

            }
            finally
            {

                //Resource & memory management: closing the MySQL connection
                if (connection != null)
                    connection.Close();
            }

            // No bitPage row has myBit's account number.
            return null;
        }

        /// <summary>
        /// Stub overload: always returns null.
        /// </summary>
        public static BitPageDto GetABit(string acctNumb){

            return null;
        }

        /// <summary>
        /// Stub: nothing is updated and null is returned.
        /// </summary>
        public static  List<BitPageDto> UpdateBit(BitPageDto updatedBit){

            return null;
        }
    }
}
