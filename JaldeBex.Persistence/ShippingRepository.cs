/*
 * Inserts one shipping row into MySQL from a ShippingDto through a parameterized command. The
 * connection is opened from the "JaldeBex" connection string and closed in finally, and database
 * errors are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class ShippingRepository
    {
        public static void AddShipping(ShippingDto ship)
        {

            // Seven fields are copied into locals, while ShippingID, OrderNumber and
            // TrackingNumber are read straight from ship. A null ship throws here, before the
            // connection opens.
            string shipName = ship.ShipName;
            string shipAddress = ship.ShipAddress;
            string shipLocation = ship.ShipLocation;
            string shipZip = ship.ShipZip;
            string carrier = ship.Carrier;
            string shipTo = ship.ShipTo;
            string shipSpeed = ship.ShipSpeed;

            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                // Columns pair with placeholders by position, so a new field must go in the same
                // slot in both lists.
                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO shipping(shippingId,orderNumber,trackingNumber,shipName,shipAddres,shipLocation,shipZip,carrier,shipTo,shipSpeed) VALUES(@CustomerId, @OrderNumber, @TrackingNumber, @ShipName, @ShipAddress, @ShipLocation, @ShipZip, @Carrier, @ShipTo, @ShipSpeed)"
                };


                // The placeholder named @CustomerId carries ShippingID into the shippingId column.
                // Parameter names only have to match CommandText, not column names.
                command.Parameters.AddWithValue("@CustomerId", ship.ShippingID);
                command.Parameters.AddWithValue("@OrderNumber", ship.OrderNumber);
                command.Parameters.AddWithValue("@TrackingNumber", ship.TrackingNumber);
                command.Parameters.AddWithValue("@ShipName", shipName);
                command.Parameters.AddWithValue("@ShipAddress", shipAddress);
                command.Parameters.AddWithValue("@ShipLocation", shipLocation);
                command.Parameters.AddWithValue("@ShipZip", shipZip);
                command.Parameters.AddWithValue("@Carrier", carrier);
                command.Parameters.AddWithValue("@ShipTo", shipTo);
                command.Parameters.AddWithValue("@ShipSpeed", shipSpeed);


                // An error raised by the insert goes to the catch, which rethrows it, and the
                // finally block then closes the connection.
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

       
        public static ShippingDto GetAShipping(ShippingDto myShip)
        {
            return null;
        }


        public static ShippingDto GetShippingDetail(ShippingDto myDetail)
        {
            return null;
        }


        public static List<ShippingDto> GetAllShippings(string accountNumber)
        {
            return null;
        }



    }
}
