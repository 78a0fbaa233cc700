/*
 * Inserts one customer row into MySQL using the "JaldeBex" connection string. AddCustomer copies
 * the DTO's eight fields into named parameters of a single INSERT, opens its own connection and
 * closes it in finally, and lets any exception reach the caller.
 */
using System;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;
namespace JaldeBex.Persistence
{
    /// <summary>
    /// Static data-access method for the customer table.
    /// </summary>
    public class CustomerRepository
    {

        //Add Customer
        public static void AddCustomer(CustomerDto cust)
        {
            // A null cust throws here, before the connection string is read or any connection is
            // opened.
            string customerId = cust.CustomerID;
            string firstName =cust.FirstName;
            string lastName = cust.LastName;
            string address = cust.Address;
            string location = cust.Location;
            string zip = cust.Zip;
            string phone = cust.Phone;
            string email = cust.Email;

            // Create connection string
            string ConnectionString =
                       System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;
            // Kept null until creation succeeds so the finally block closes only a connection that
            // exists.
            MySqlConnection myConnection = null;

            try
            {
                myConnection = new MySqlConnection(ConnectionString);
                myConnection.Open();

                MySqlCommand myCommand = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText =
                        "INSERT INTO customer" +
                        "(customerId,orderNumber,firstName,lastName,address,location,zip,phone,email)" +
                        " VALUES(" +
                        "@CustomerId, @OrderNumber, @FirstName, @LastName, @Address, @Location, @Zip, @Phone, @Email)"
                };


                myCommand.Parameters.AddWithValue("@CustomerId", customerId);
                // The order number is not taken from the DTO. It is always bound to DBNull.Value,
                // so every customer inserted here starts with a NULL orderNumber.
                myCommand.Parameters.AddWithValue("@OrderNumber", DBNull.Value);
                myCommand.Parameters.AddWithValue("@FirstName", firstName);
                myCommand.Parameters.AddWithValue("@LastName", lastName);
                myCommand.Parameters.AddWithValue("@Address", address);
                myCommand.Parameters.AddWithValue("@Location", location);
                myCommand.Parameters.AddWithValue("@Zip", zip);
                myCommand.Parameters.AddWithValue("@Phone", phone);
                myCommand.Parameters.AddWithValue("@Email", email);
                // Runs the single INSERT. On failure the catch rethrows, and the finally block
                // closes the connection as the exception leaves.
                myCommand.ExecuteNonQuery();

            }
            catch (Exception er)
            {
                string error = er.Message;
                throw;

            }
            finally
            {
                myConnection?.Close();
            }
        }
        

    }
}
