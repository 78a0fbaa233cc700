/*
 * Saves photo assets to the MySQL table photoAsset and reads them back.
 * AddPhotoSubmission(PhotoDto) and both GetAPhotoSubmission overloads each open their own
 * connection from the "JaldeBex" connection string and close it in finally. The insert writes one
 * row, including the raw image bytes and a PhotoDate stored as short date text. The reads load
 * every row into PhotoDto objects, parse PhotoDate back with DateTime.Parse, and return a copy of
 * the first row whose AccountNumber matches, or null when none does. Errors are rethrown
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;


namespace JaldeBex.Persistence
{
    public class PhotoRepository
    {
        /// <summary>
        /// Copies the DTO fields into locals, then binds them by name to a single INSERT. A null
        /// whatPhoto throws at the first read, before a connection is opened.
        /// </summary>
        public static void AddPhotoSubmission(PhotoDto whatPhoto)
        {
            string photoID = whatPhoto.PhotoID;
            string requisitionNumber = whatPhoto.RequisitionNumber;
            string accountNumber = whatPhoto.AccountNumber;
            string fullImagePath = whatPhoto.FullImagePath;
            string fullThumbPath = whatPhoto.FullThumbPath;
            // ToShortDateString keeps only the date part, in the current culture's pattern. The
            // reads parse it back with DateTime.Parse under the current culture, so writer and
            // reader must run with the same culture for the date to round-trip.
            string photoDate = whatPhoto.PhotoDate.ToShortDateString();
           
            string submissionType = whatPhoto.SubmissionType;
            string assetNumber = whatPhoto.AssetNumber;
            string seed = whatPhoto.Seed;
            byte[] imageData = whatPhoto.ImageData;
            int imageSize = whatPhoto.ImageSize;
            string imageStory = whatPhoto.ImageStory;

            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO photoAsset(PhotoAssetId,accountNumber,requisitionNumber,fullImagePath,fullThumbPath,photoDate,submissionType,assetNumber,seed,imageData,imageSize,imageStory) VALUES(@PhotoAssetId,@AccountNumber,@RequisitionNumber,@FullImagePath,@FullThumbPath,@PhotoDate,@SubmissionType,@AssetNumber,@Seed,@ImageData,@ImageSize,@ImageStory)"
                };


                command.Parameters.AddWithValue("@PhotoAssetId", photoID);
                command.Parameters.AddWithValue("@AccountNumber", accountNumber);
                command.Parameters.AddWithValue("@RequisitionNumber", requisitionNumber );
                command.Parameters.AddWithValue("@FullImagePath", fullImagePath);
                command.Parameters.AddWithValue("@FullThumbPath", fullThumbPath);
                command.Parameters.AddWithValue("@PhotoDate", photoDate);
             
                command.Parameters.AddWithValue("@SubmissionType", submissionType );
                command.Parameters.AddWithValue("@AssetNumber", assetNumber);
                command.Parameters.AddWithValue("@Seed",seed );
                // The byte array is sent as binary. ImageSize is passed separately and is not
                // computed from imageData here, so the caller keeps the two consistent.
                command.Parameters.AddWithValue("@ImageData", imageData);
                command.Parameters.AddWithValue("@ImageSize", imageSize);
                command.Parameters.AddWithValue("@ImageStory", imageStory);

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




        // LOCATE (ONE ENTITY)
        public static PhotoDto GetAPhotoSubmission(PhotoDto anotherPhotoSubmission)
        {

            // Reads all photoAsset rows, including every image's bytes, before filtering by
            // account number in memory. Memory use therefore grows with the whole table, not just
            // the matching row.
            string connectionString =  System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand command = myConnection.CreateCommand();
            command.CommandText = "SELECT * FROM photoAsset";

            List<PhotoDto> entities = new List<PhotoDto>();

            try
            {
                //Open MySql Connection
                myConnection.Open();

                MySqlDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    PhotoDto entity = new PhotoDto();

                    // NULL text columns come back as empty strings through ToString.
                    entity.PhotoID = dataReader["PhotoAssetId"].ToString();
                    entity.AccountNumber = dataReader["AccountNumber"].ToString();
                    entity.RequisitionNumber = dataReader["RequisitionNumber"].ToString();
                    entity.FullImagePath = dataReader["FullImagePath"].ToString();
                    entity.FullThumbPath = dataReader["FullThumbPath"].ToString();

                    entity.SubmissionType = dataReader["SubmissionType"].ToString();
                    entity.AssetNumber = dataReader["AssetNumber"].ToString();
                    entity.Seed = dataReader["Seed"].ToString();
                    // Throws FormatException if the stored text is not a date in the current
                    // culture, which aborts the whole lookup.
                    entity.PhotoDate = DateTime.Parse(dataReader["PhotoDate"].ToString());

                    // The as operator yields null for a NULL column instead of throwing.
                    entity.ImageData = dataReader["ImageData"] as byte[];
                    // The unboxing cast needs the value to be a boxed Int32. A NULL or any other
                    // numeric type throws InvalidCastException.
                    entity.ImageSize = (int)dataReader["ImageSize"];
                    entity.ImageStory = dataReader["ImageStory"].ToString();

                    entities.Add(entity);

                }

                // Uses an ordinal, case-sensitive match. Where is lazy, so a null
                // anotherPhotoSubmission throws only when the first row is tested, and an empty
                // table returns null.
                foreach (PhotoDto p in entities.Where(m => m.AccountNumber == anotherPhotoSubmission.AccountNumber))
                {
                    // The returned PhotoDto is new, but its ImageData still refers to the same
                    // array as the list entry.
                    PhotoDto gotSitePhoto = new PhotoDto()
                    {
                        PhotoID = p.PhotoID,
                        AccountNumber = p.AccountNumber,
                        RequisitionNumber = p.RequisitionNumber,
                        FullImagePath = p.FullImagePath,
                        FullThumbPath = p.FullThumbPath,
                        PhotoDate = p.PhotoDate,
                        SubmissionType = p.SubmissionType,
                        AssetNumber = p.AssetNumber,
                        Seed = p.Seed,
                        ImageData = p.ImageData,
                        ImageSize = p.ImageSize,
                        ImageStory = p.ImageStory
                    };

                    // The finally block still runs, closing the connection before the caller gets
                    // the photo.
                    return gotSitePhoto; //don't break, just return inside loop
                }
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

            // Reached when no row has the wanted account number.
            return null;
        }



        // LOCATE (ONE ENTITY)   BY ACCNT NUMBER
        public static PhotoDto GetAPhotoSubmission(string acctNumb)
        {

            // Same full-table read as the PhotoDto overload, but matched against acctNumb
            // directly. AccountNumber read through ToString is never null, so a null acctNumb
            // matches no row and the result is null.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand command = myConnection.CreateCommand();
            command.CommandText = "SELECT * FROM photoAsset";

            List<PhotoDto> entities = new List<PhotoDto>();

            try
            {
                //Open MySql Connection
                myConnection.Open();

                MySqlDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    PhotoDto entity = new PhotoDto();

                    entity.PhotoID = dataReader["PhotoAssetId"].ToString();
                    entity.AccountNumber = dataReader["AccountNumber"].ToString();
                    entity.RequisitionNumber = dataReader["RequisitionNumber"].ToString();
                    entity.FullImagePath = dataReader["FullImagePath"].ToString();
                    entity.FullThumbPath = dataReader["FullThumbPath"].ToString();

                    entity.SubmissionType = dataReader["SubmissionType"].ToString();
                    entity.AssetNumber = dataReader["AssetNumber"].ToString();
                    entity.Seed = dataReader["Seed"].ToString();
                    entity.PhotoDate = DateTime.Parse(dataReader["PhotoDate"].ToString());

                    entity.ImageData = dataReader["ImageData"] as byte[];
                    entity.ImageSize = (int)dataReader["ImageSize"];
                    entity.ImageStory = dataReader["ImageStory"].ToString();

                    entities.Add(entity);
                }

                foreach (PhotoDto p in entities.Where(m => m.AccountNumber == acctNumb))
                {
                    PhotoDto gotProfile = new PhotoDto()
                    {
                        PhotoID = p.PhotoID,
                        AccountNumber = p.AccountNumber,
                        RequisitionNumber = p.RequisitionNumber,
                        FullImagePath = p.FullImagePath,
                        FullThumbPath = p.FullThumbPath,
                        PhotoDate = p.PhotoDate,
                        SubmissionType = p.SubmissionType,
                        AssetNumber = p.AssetNumber,
                        Seed = p.Seed,
                        ImageData = p.ImageData,
                        ImageSize = p.ImageSize,
                        ImageStory = p.ImageStory
                    };

                    return gotProfile; //don't break, just return inside loop
                }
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

            return null;
        }








        public static void AddPhotoSubmission(PhotoDto whatPhoto, Guid? id)
        {

        }


        public static PhotoDto GetAProfilePhoto(PhotoDto anotherPhotoSubmission)
        {
            return null;
        }


        public static PhotoDto GetADetailProfilePhoto(PhotoDto anotherPhotoSubmission)
        {
            return null;
        }


        public static PhotoDto GetASitePhoto(PhotoDto anotherPhotoSubmission)
        {
            return null;
        }


        
    }
}
