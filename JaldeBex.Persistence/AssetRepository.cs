/*
 * Saves product listings to a MySQL asset table and reads single listings back by asset number.
 * Each method creates, opens and closes its own connection from the JaldeBex connection string, so
 * calls share no connection or state and need no particular order. AddAsset copies nineteen DTO
 * properties into locals and binds them to the named parameters of one INSERT. GetAAsset and
 * GetAssetDetail run an unfiltered SELECT over the whole table, compare each row's AssetNumber in
 * C#, and map the first match back into an AssetDto.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    /// <summary>
    /// Saves and reads product listings in the asset table, opening a new MySQL connection for each
    /// call.
    /// </summary>
    public class AssetRepository
    {
        /// <summary>
        /// Inserts one asset row; any failure is passed on to the caller.
        /// </summary>
        public static void AddAsset(AssetDto newAsset){

           // Every property is read into a local before any database work, so a null newAsset
           // throws NullReferenceException here, before a connection exists.
           int id = newAsset.AssetID;
           string accNumb = newAsset.AccountNumber;
           string aNumb = newAsset.AssetNumber;
           string seed = newAsset.Seed;
           string oType = newAsset.OfferType;
           string oName = newAsset.OfferName;
           string description = newAsset.Description;
           double price = newAsset.Price;
           string model = newAsset.ModelorBrand;
           string size = newAsset.Size;
           string color = newAsset.Color;
           string weight = newAsset.Weight;
           string warranty = newAsset.WarrantyInfo;
           string photoName = newAsset.PhotoName;
           int photoSize = newAsset.PhotoSize;
           byte[] pData = newAsset.PhotoData;
           string photoDate = newAsset.PhotoDate;
           string fullImagePath = newAsset.FullImagePath;
           string fullThumbPath = newAsset.FullThumbPath;


           // Every method of these repositories reads the same connection setting.
           string connString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

           // Declared outside try and starting as null so that finally can reach it; the null
           // check there depends on this initial value.
           MySqlConnection conn = null;

             try
            {
   
                // Open runs inside try, so a failed connect still reaches finally, and calling
                // Close on a connection that never opened is allowed.
                conn = new MySqlConnection(connString);
                conn.Open();
                // The column list and the VALUES list pair up by position: the nth column gets the
                // nth placeholder. Adding a field means inserting it at the same position in both
                // lists and binding a new parameter below.
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,

                    CommandText = @"INSERT INTO asset(
                                    assetId ,
                                    accountNumber,
                                    assetNumber,
                                    seed,
                                    offerType,
                                    offerName,
                                    description,
                                    price,
                                    modelOrBrand,
                                    size,
                                    color,
                                    weight,
                                    warrantyInfo,
                                    photoName,
                                    photoSize,
                                    photoData,
                                    photoDate,
                                    fullImagePath,
                                    fullThumbPath)VALUES(
                                    @AssetId,
                                    @AccountNumber,
                                    @AssetNumber,
                                    @Seed,
                                    @OfferType,
                                    @OfferName,
                                    @Description,
                                    @Price,
                                    @ModelorBrand,
                                    @Size,
                                    @Color,
                                    @Weight,
                                    @WarrantyInfo,
                                    @PhotoName,
                                    @PhotoSize,
                                    @PhotoData,
                                    @PhotoDate,
                                    @FullImagePath,
                                    @FullThumbPath)"
                };




                // Each name here must match a placeholder in the VALUES list exactly, or MySQL
                // reports a missing parameter.
                cmd.Parameters.AddWithValue("@AssetId", id);
                cmd.Parameters.AddWithValue("@AccountNumber", accNumb);
                cmd.Parameters.AddWithValue("@AssetNumber", aNumb);
                cmd.Parameters.AddWithValue("@Seed", seed);
                cmd.Parameters.AddWithValue("@OfferType", oType);
                cmd.Parameters.AddWithValue("@OfferName", oName);
                cmd.Parameters.AddWithValue("@Description", description);
                // Price is sent as a double, so cent values can carry binary rounding, for example
                // 0.1 + 0.2 gives 0.30000000000000004.
                cmd.Parameters.AddWithValue("@Price", price);
                cmd.Parameters.AddWithValue("@ModelorBrand", model);
                cmd.Parameters.AddWithValue("@Size", size);
                cmd.Parameters.AddWithValue("@Color", color);
                cmd.Parameters.AddWithValue("@Weight", weight);
                cmd.Parameters.AddWithValue("@WarrantyInfo", warranty);
                cmd.Parameters.AddWithValue("@PhotoName", photoName);
                // PhotoSize is stored exactly as the caller gives it; it is neither derived from
                // nor checked against the length of PhotoData.
                cmd.Parameters.AddWithValue("@PhotoSize", photoSize);
                // A null PhotoData makes AddWithValue record a null value and leaves the type to
                // be inferred from that.
                cmd.Parameters.AddWithValue("@PhotoData", pData);
                cmd.Parameters.AddWithValue("@PhotoDate", photoDate);
                cmd.Parameters.AddWithValue("@FullImagePath", fullImagePath);
                cmd.Parameters.AddWithValue("@FullThumbPath", fullThumbPath);
                


                // The returned row count is ignored. A key violation, or a value the column cannot
                // hold, surfaces as a MySqlException through the rethrow below.
                cmd.ExecuteNonQuery();

           }
           catch (Exception e){

           string error = e.Message;
           // throw; keeps the original stack trace, so the caller sees where MySQL raised the
           // error.
           throw;

           }
           finally
           {
              // The null check covers the case where the MySqlConnection constructor throws before
              // conn is assigned.
              if (conn != null)
              {
                  conn.Close();
              }
           }


        }

        /// <summary>
        /// The first asset row whose AssetNumber is myAset's, or null when there is none.
        /// </summary>
        public static AssetDto GetAAsset(AssetDto myAset)
        {
         
            // The connection is built outside try. A missing JaldeBex entry makes
            // ConnectionStrings return null, and reading .ConnectionString then throws
            // NullReferenceException; that error, like one from the constructor, escapes without
            // passing through the catch.
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand cmd = connection.CreateCommand();
            // There is no WHERE clause: rows are streamed to the client and filtered in the loop
            // below, so every row ahead of the first match is transferred and partly read.
            cmd.CommandText = "SELECT * FROM asset";

            try
            {
                connection.Open();
                // The reader is not closed explicitly; closing the connection in finally releases
                // it along with the connection.
                MySqlDataReader rdr = cmd.ExecuteReader();

                // The query has no ORDER BY, so rows arrive in whatever order the server returns
                // them. If two rows share an AssetNumber, which one comes back depends on that
                // order.
                while (rdr.Read())
                {
                    //Reconstituting results into useful variables.
                    int id = (int)rdr["AssetId"];
                    string accNumb = rdr["AccountNumber"].ToString();
                    // ToString turns a NULL column (DBNull) into an empty string and never returns
                    // null. A row without an AssetNumber therefore matches only a caller whose
                    // AssetNumber is empty, and a null myAset.AssetNumber matches no row.
                    string assnum = rdr["AssetNumber"].ToString();
                    // The comparison is ordinal and case-sensitive, so 'a12' does not match 'A12'.
                    // It runs after the AssetId cast, so a NULL or non-int AssetId throws even in
                    // a row that would be skipped.
                    if (assnum != myAset.AssetNumber)
                        continue;
                    string seed = rdr["Seed"].ToString();
                    string otype = rdr["OfferType"].ToString();
                    string oname = rdr["OfferName"].ToString();
                    string des = rdr["Description"].ToString();
                    // These direct casts throw InvalidCastException if a column is NULL or its
                    // stored type differs, and the catch below passes that on.
                    double price = (double)rdr["Price"];
                    string brand = rdr["ModelorBrand"].ToString();
                    string size = rdr["Size"].ToString();
                    string color = rdr["Color"].ToString();
                    string weight = rdr["Weight"].ToString();
                    string warranty = rdr["WarrantyInfo"].ToString();
                    string photoName = rdr["PhotoName"].ToString();
                    int photoSize = (int)rdr["PhotoSize"];
                    // as byte[] gives null instead of throwing when the column is NULL or not
                    // binary, so the returned DTO can carry a null PhotoData.
                    byte[] photoData = rdr["PhotoData"] as byte[];
                    string photoDate = rdr["PhotoDate"].ToString();
                    string fullImagePath = rdr["FullImagePath"].ToString();
                    string fullThumbPath = rdr["FullThumbPath"].ToString();
                    

                    // Returning inside the loop ends the scan at the first match. finally still
                    // runs and closes the connection before the DTO reaches the caller.
                    return new AssetDto
                    {
                        AssetID = id,
                        AccountNumber = accNumb,
                        AssetNumber = assnum,
                        Seed = seed,
                        OfferType = otype,
                        OfferName = oname,
                        Description = des,
                        Price = price,
                        ModelorBrand = brand,
                        Size = size,
                        Color = color,
                        Weight = weight,
                        WarrantyInfo = warranty,
                        PhotoName = photoName,
                        PhotoSize = photoSize,
                        PhotoData = photoData,
                        PhotoDate = photoDate,
                        FullImagePath = fullImagePath,
                        FullThumbPath = fullThumbPath 
                    };
                }

            }
            catch (Exception exception)
            {
                var fail = exception.Message;
                // Rethrows unchanged, so a mapping cast failure or a query error reaches the
                // caller with its original stack trace, while finally still closes the connection.
                throw;

            }
            finally
            {

                //Resource & memory management: closing the MySQL connection
                if (connection != null)
                    connection.Close();
            }

            // Reached when no row matches; callers must handle null.
            return null;
        }

        /// <summary>
        /// Same query and mapping as GetAAsset: the first row with myDetail's AssetNumber, or null.
        /// </summary>
        public static AssetDto GetAssetDetail(AssetDto myDetail)
        {

            // The body repeats GetAAsset line for line and differs only in the parameter name. Any
            // change to the query or the mapping must be made in both methods to keep their
            // results the same.
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString);

            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "SELECT * FROM asset";

            try
            {
                connection.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    //Reconstituting results into useful variables.
                    int id = (int)rdr["AssetId"];
                    string accNumb = rdr["AccountNumber"].ToString();
                    string assnum = rdr["AssetNumber"].ToString();
                    // A null myDetail throws NullReferenceException here only once a row has been
                    // read; with an empty table the method returns null without touching myDetail.
                    if (assnum != myDetail.AssetNumber)
                        continue;
                    string seed = rdr["Seed"].ToString();
                    string otype = rdr["OfferType"].ToString();
                    string oname = rdr["OfferName"].ToString();
                    string des = rdr["Description"].ToString();
                    // The unboxing cast needs an exact double. If the column came back as decimal
                    // or float, this line would throw instead of converting.
                    double price = (double)rdr["Price"];
                    string brand = rdr["ModelorBrand"].ToString();
                    string size = rdr["Size"].ToString();
                    string color = rdr["Color"].ToString();
                    string weight = rdr["Weight"].ToString();
                    string warranty = rdr["WarrantyInfo"].ToString();
                    string photoName = rdr["PhotoName"].ToString();
                    int photoSize = (int)rdr["PhotoSize"];
                    byte[] photoData = rdr["PhotoData"] as byte[];
                    string photoDate = rdr["PhotoDate"].ToString();
                    string fullImagePath = rdr["FullImagePath"].ToString();
                    string fullThumbPath = rdr["FullThumbPath"].ToString();
                    

                    return new AssetDto
                    {
                        AssetID = id,
                        AccountNumber = accNumb,
                        AssetNumber = assnum,
                        Seed = seed,
                        OfferType = otype,
                        OfferName = oname,
                        Description = des,
                        Price = price,
                        ModelorBrand = brand,
                        Size = size,
                        Color = color,
                        Weight = weight,
                        WarrantyInfo = warranty,
                        PhotoName = photoName,
                        PhotoSize = photoSize,
                        PhotoData = photoData,
                        PhotoDate = photoDate,
                        FullImagePath = fullImagePath,
                        FullThumbPath = fullThumbPath 
                    };
                }

            }
            catch (Exception exception)
            {
                var fail = exception.Message;
                throw;

            }
            finally
            {

                //Resource & memory management: closing the MySQL connection
                if (connection != null)
                    connection.Close();
            }

            // Reached after the loop has seen every row without a match, including when the table
            // is empty.
            return null;
        }

        /// <summary>
        /// Stub: always returns null, not an empty list.
        /// </summary>
        public static List<AssetDto> GetAllAssets(string accountNumber)
        {

            return null;
        }

        /// <summary>
        /// Stub: always returns null.
        /// </summary>
        public static List<AssetDto> CheckMyProducts(string accountNumber)
        {

            return null;
        }
    }
}
