/*
 * Inserts one payment row into MySQL from a PaymentDto, binding its eleven fields to named
 * parameters. The connection is opened from the "JaldeBex" connection string and closed in
 * finally, and database errors are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class PaymentRepository
    {
        public static void AddPayment(PaymentDto pay)
        {

            // A null pay throws NullReferenceException here, before any connection is opened.
            string paymentID = pay.PaymentID;
       

            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                // Columns pair with placeholders by position, so a new field must go in the same
                // slot in both lists and needs its own AddWithValue call.
                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO payment(paymentId,orderNumber,cardAddress,cardlocation,cardZip,nameOnCard,cardNumber,csc,expirationOnCard,cardType,cardStatus) VALUES(@PaymentId, @OrderNumber, @CardAddress, @CardLocation, @CardZip, @NameOnCard, @CardNumber, @Csc, @ExpirationOnCard, @CardType, @CardStatus)"
                };



                // Every value except paymentID is read straight from pay. AddWithValue infers each
                // MySQL type from the value's runtime type.
                command.Parameters.AddWithValue("@PaymentId", paymentID);
                command.Parameters.AddWithValue("@OrderNumber", pay.OrderNumber);
                command.Parameters.AddWithValue("@CardAddress", pay.CardAddress);
                command.Parameters.AddWithValue("@CardLocation", pay.CardLocation);
                command.Parameters.AddWithValue("@CardZip", pay.CardZip);
                command.Parameters.AddWithValue("@NameOnCard", pay.NameOnCard);
                command.Parameters.AddWithValue("@CardNumber", pay.CardNumber);
                command.Parameters.AddWithValue("@Csc", pay.Csc);
                command.Parameters.AddWithValue("@ExpirationOnCard", pay.ExpirationOnCard);
                command.Parameters.AddWithValue("@CardType", pay.CardType);
                command.Parameters.AddWithValue("@CardStatus", pay.CardStatus);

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
                    // Closes the connection whether the insert succeeded or threw.
                    myConnection.Close();
                }
            }

        }



        public static PaymentDto GetAPayment(PaymentDto myPay)
        {
            return null;
        }


        public static PaymentDto GetPaymentDetail(PaymentDto myDetail)
        {
            return null;
        }


        public static List<PaymentDto> GetAllPayments(string accountNumber)
        {
            return null;
        }


    }
}
