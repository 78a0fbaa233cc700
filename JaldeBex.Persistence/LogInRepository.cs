/*
 * Moves login records between LogInDto objects and the MySQL table logIn. AddLogIn and both
 * GetMyAccount overloads each open a fresh connection from the "JaldeBex" connection string and
 * close it in a finally block. AddLogIn writes one row and stores AccountStatus as its enum name.
 * Both GetMyAccount overloads read the whole table into a list, rebuild that name with Enum.Parse,
 * and return a copy of the first row whose AccountNumber equals the wanted one, or null. No state
 * is kept between calls, so the methods may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;


namespace JaldeBex.Persistence
{
    public class LogInRepository
    {
        /// <summary>
        /// Inserts one logIn row from myLog with a parameterized command. Any database error is
        /// rethrown unchanged, and the finally block closes the connection.
        /// </summary>
        public static void AddLogIn(LogInDto myLog)
        {
            string logInID = myLog.LogInID;
            string accountNumber = myLog.AccountNumber;
            string requisitionNumber = myLog.RequisitionNumber;
            string userName = myLog.UserName;
            string passWord = myLog.PassWord;
            string email = myLog.Email;
            // Stored as the enum member's name rather than its number, which is the text
            // Enum.Parse in GetMyAccount turns back into the value.
            string acctStatus = myLog.AccountStatus.ToString();

           // If the config file has no "JaldeBex" entry, the indexer yields null and this line
           // throws NullReferenceException before any connection exists.
           string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            // Declared outside try so the finally block can see it. It stays null if the
            // constructor throws, which the null check there handles.
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO logIn(logInId,accountNumber,requisitionNumber,userName,passWord,email,accountStatus) VALUES(@LogInId,@AccountNumber,@RequisitionNumber,@UserName,@PassWord,@Email,@AccountStatus)"
                };



                // Each placeholder name must match one in CommandText. AddWithValue picks the
                // MySQL type from the runtime type of the value, and all seven values here are
                // strings.
                command.Parameters.AddWithValue("@LogInId", logInID);
                command.Parameters.AddWithValue("@AccountNumber", accountNumber);
                command.Parameters.AddWithValue("@RequisitionNumber", requisitionNumber);
                command.Parameters.AddWithValue("@UserName", userName);
                command.Parameters.AddWithValue("@PassWord", passWord);
                command.Parameters.AddWithValue("@Email", email);
                command.Parameters.AddWithValue("@AccountStatus", acctStatus);

                // A schema or constraint error raised by the database surfaces here as a
                // MySqlException and goes to the catch below.
                command.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                if (myConnection != null)
                {
                    // Runs on both success and failure, so the connection is closed even when
                    // ExecuteNonQuery throws.
                    myConnection.Close();
                }
            }

        }

        //This one checks only if the account on incoming matches the account on outgoing
        public static LogInDto GetMyAccount(LogInDto myAccount)
        {
            // Loads every logIn row, then filters in memory by comparing AccountNumber with
            // myAccount.AccountNumber using ordinal, case-sensitive string equality. The whole
            // table is read even when the first row matches.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand command = myConnection.CreateCommand();
            command.CommandText = "SELECT * FROM logIn";

            List<LogInDto> entities = new List<LogInDto>();

            try
            {
                //Open MySql Connection
                myConnection.Open();

                MySqlDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    LogInDto entity = new LogInDto();

                    // Column values go through ToString, so a NULL column becomes an empty string
                    // rather than null.
                    entity.LogInID = dataReader["LogInId"].ToString();
                    entity.AccountNumber = dataReader["AccountNumber"].ToString();
                    entity.RequisitionNumber = dataReader["RequisitionNumber"].ToString();
                    entity.UserName = dataReader["UserName"].ToString();
                    entity.PassWord = dataReader["PassWord"].ToString();
                    entity.Email = dataReader["Email"].ToString();
                    // Enum.Parse is case-sensitive here and throws ArgumentException when the
                    // stored text names no AccountStatus member. That exception is rethrown and no
                    // result is returned.
                    entity.AccountStatus = (AccountStatus)Enum.Parse(typeof(AccountStatus), dataReader["AccountStatus"].ToString());

                    entities.Add(entity);

                }

                // Where runs lazily, so a null myAccount throws NullReferenceException only when
                // the first row is tested. With an empty table the loop body never runs and the
                // method returns null.
                foreach (LogInDto l in entities.Where(m => m.AccountNumber == myAccount.AccountNumber))
                {
                    // The caller gets a new LogInDto holding the row's values, not the list entry
                    // itself.
                    LogInDto gotLogIn = new LogInDto()
                    {
                        LogInID = l.LogInID,
                        AccountNumber = l.AccountNumber,
                        RequisitionNumber = l.RequisitionNumber,
                        UserName = l.UserName,
                        PassWord = l.PassWord,
                        Email = l.Email,
                        AccountStatus = l.AccountStatus
                    };

                    // Returning here still runs the finally block, so the connection is closed
                    // before the caller receives the object.
                    return gotLogIn; //don't break, just return inside loop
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

            // Reached when no row matches or the table is empty.
            return null;  // return something so that code won't break
        }


        /// <summary>
        /// Same read-and-filter as the LogInDto overload, but matches the account number string
        /// directly. AccountNumber read through ToString is never null, so a null myAcct matches no
        /// row and the result is null.
        /// </summary>
        public static LogInDto GetMyAccount(string myAcct)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = new MySqlConnection(connectionString);
            MySqlCommand command = myConnection.CreateCommand();
            command.CommandText = "SELECT * FROM logIn";

            List<LogInDto> entities = new List<LogInDto>();


            try
            {
                //Open MySql Connection
                myConnection.Open();

                MySqlDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    LogInDto entity = new LogInDto();

                    entity.LogInID = dataReader["LogInId"].ToString();
                    entity.AccountNumber = dataReader["AccountNumber"].ToString();
                    entity.RequisitionNumber = dataReader["RequisitionNumber"].ToString();
                    entity.UserName = dataReader["UserName"].ToString();
                    entity.PassWord = dataReader["PassWord"].ToString();
                    entity.Email = dataReader["Email"].ToString();
                    entity.AccountStatus = (AccountStatus)Enum.Parse(typeof(AccountStatus), dataReader["AccountStatus"].ToString());

                    entities.Add(entity);

                }

                foreach (LogInDto l in entities.Where(m => m.AccountNumber == myAcct))
                {
                    LogInDto gotLogIn = new LogInDto()
                    {
                        LogInID = l.LogInID,
                        UserName = l.UserName,
                        PassWord = l.PassWord,
                        Email = l.Email,
                        AccountNumber = l.AccountNumber,
                        RequisitionNumber = l.RequisitionNumber,
                        AccountStatus = l.AccountStatus
                    };

                    return gotLogIn; //don't break, just return inside loop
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

            return null;  // return something so that code won't break
        }

        public static LogInDto GetbyAccountNumber(LogInDto myAcct)
        {
            return null;
        }

        public static LogInDto GetExistingAccount(LogInDto myAcct, string accountNumber)
        {
            return null;
        }

        public static LogInDto GetAccountForEmail(string myAcct)
        {
            return null;
        }
    }
}
