/*
 * Writes orders to and reads them from the MySQL table myOrder. Each method opens a new connection
 * from the "JaldeBex" connection string and closes it in finally. PlaceOrder inserts one row from
 * an OrderDto. GetOrders reads every row into OrderDto objects; when the table is empty it returns
 * a one-item list holding a placeholder order instead. Errors from either call are rethrown
 * unchanged.
 */
using System;
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class OrderRepository
    {
        /// <summary>
        /// Only OrderID, OrderNumber and OrderStatus are copied into locals; the other three values
        /// go straight from order into the parameters. A null order throws at the first read,
        /// before any connection opens.
        /// </summary>
        public static void PlaceOrder(OrderDto order)
        {
            string orderID = order.OrderID;
            string orderNumber = order.OrderNumber;
            string orderStatus = order.OrderStatus;

            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO myOrder(orderId,orderNumber,orderStatus,orderDate,subTotal,tax) VALUES(@OrderId, @OrderNumber, @OrderStatus, @OrderDate, @SubTotal, @Tax)"
                };


                command.Parameters.AddWithValue("@OrderId", orderID);
                command.Parameters.AddWithValue("@OrderNumber", orderNumber);
                command.Parameters.AddWithValue("@OrderStatus", orderStatus);
                // OrderDate is a string in the DTO, so it is sent to the orderDate column as text.
                command.Parameters.AddWithValue("@OrderDate", order.OrderDate);
                command.Parameters.AddWithValue("@SubTotal", order.SubTotal);
                command.Parameters.AddWithValue("@Tax", order.Tax);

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





        // LOCATE (ALL)     RETRIEVE
        public static List<OrderDto> GetOrders(OrderDto orders)
        {

            // Reads the whole myOrder table, with no WHERE clause and no ORDER BY.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand command = myConnection.CreateCommand();
            command.CommandText = "SELECT * FROM myOrder";

            try
            {
                //Open Connection
                myConnection.Open();
                MySqlDataReader dataReader = command.ExecuteReader();

                // The foreach below reads every row itself, so the first row is not read here.
                if (dataReader.HasRows)
                {
                    List<OrderDto> output = new List<OrderDto>();

                    // Enumerating the reader advances it one row per step, so dataReader[...]
                    // inside the loop reads the current row.
                    foreach (object row in dataReader)
                    {
                        OrderDto entity = new OrderDto();

                        entity.OrderID = dataReader["OrderId"].ToString();
                        entity.OrderNumber = dataReader["OrderNumber"].ToString();
                        entity.OrderStatus = dataReader["OrderStatus"].ToString();
                        entity.OrderDate = dataReader["OrderDate"].ToString();
                        entity.SubTotal = Convert.ToDouble(dataReader["SubTotal"]);
                        entity.Tax = Convert.ToDouble(dataReader["Tax"]);

                        output.Add(entity);
                    }


                    if (output.Count == 0 || output == null)
                    {
                        return null;
                    }

                    return output;


                }


                // Built when the query returns no rows. Callers get one order with "Not Defined"
                // identifiers, status "0", today's short date and zero amounts instead of an empty
                // list, so a Count == 0 check never detects an empty table.
                OrderDto gotOrder = new OrderDto()
                {
                    OrderID = "Not Defined",
                    OrderNumber = "Not Defined",
                    OrderStatus = "0",
                    OrderDate = DateTime.Now.ToShortDateString(),
                    SubTotal = 0,
                    Tax = 0
                };

                return new List<OrderDto>() { gotOrder };
               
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

            return null;  // return something so that code won't break
        }
    }
}
