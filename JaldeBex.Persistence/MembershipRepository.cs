/*
 * Inserts membership and member-profile rows into MySQL through parameterized commands. The two
 * insert methods each open their own connection from the "JaldeBex" connection string and close it
 * in finally. AddMembership maps fourteen DTO fields to the membership table, and AddMemberProfile
 * maps six to memberProfile. A null argument throws NullReferenceException while parameters are
 * added, after the connection is already open, and finally still closes it. Any database error is
 * rethrown to the caller unchanged.
 */
using System;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class MembershipRepository
    {
        /// <summary>
        /// Column and placeholder lists in CommandText line up by position. A new field must go in
        /// the same slot in both lists and needs its own AddWithValue call.
        /// </summary>
        public static void AddMembership(MembershipDto newMembership)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO membership(memberShipId,accountNumber,memberType,firstName,lastName,address,location,zip,phone,email,memberShipStatus,membershipStartDate,membershipEndDate,creationDate) VALUES(@MemberShipId,@AccountNumber,@MemberType,@FirstName,@LastName,@Address,@Location,@Zip,@Phone,@Email,@MemberShipStatus,@MembershipStartDate,@MembershipEndDate,@CreationDate)"
                };

                command.Parameters.AddWithValue("@MemberShipId", newMembership.MemberShipID);
                command.Parameters.AddWithValue("@AccountNumber", newMembership.AccountNumber);
                // Passed without ToString, unlike the MemberType in AddMemberProfile, so
                // AddWithValue derives the MySQL type from whatever type this property has.
                command.Parameters.AddWithValue("@MemberType", newMembership.MemberType);
                command.Parameters.AddWithValue("@FirstName", newMembership.FirstName);
                command.Parameters.AddWithValue("@LastName", newMembership.LastName);
                command.Parameters.AddWithValue("@Address", newMembership.Address);
                command.Parameters.AddWithValue("@Location", newMembership.Location);
                command.Parameters.AddWithValue("@Zip", newMembership.Zip);
                command.Parameters.AddWithValue("@Phone", newMembership.Phone);
                command.Parameters.AddWithValue("@Email", newMembership.Email);
                // Status goes in as its ToString text.
                command.Parameters.AddWithValue("@MemberShipStatus", newMembership.MemberShipStatus.ToString());
                // ToShortDateString drops the time of day and formats with the current thread
                // culture's short date pattern. The stored text for the same date therefore
                // differs between cultures, and any reader must parse it with that culture.
                command.Parameters.AddWithValue("@MembershipStartDate", newMembership.MembershipStartDate.ToShortDateString());
                command.Parameters.AddWithValue("@MembershipEndDate", newMembership.MembershipEndDate.ToShortDateString());
                command.Parameters.AddWithValue("@CreationDate", newMembership.CreationDate.ToShortDateString());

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


        public static MembershipDto GetAMembership(string acctNumb)
        {
            return null;
        }


        public static MembershipDto GetAMembership(MembershipDto anotherMembership)
        {
            return null;
        }



        /// <summary>
        /// Writes one memberProfile row from the given MemberProfileDto. CreationDate goes in as
        /// culture-dependent short date text, as in AddMembership.
        /// </summary>
        public static void AddMemberProfile(MemberProfileDto newMembership)
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString;

            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myConnection.Open();

                MySqlCommand command = new MySqlCommand
                {
                    Connection = myConnection,
                    CommandText = "INSERT INTO memberProfile(memberProfileId,accountNumber,screenName,memberType,memberFocus,creationDate) VALUES(@MemberProfileId,@AccountNumber,@ScreenName,@MemberType,@MemberFocus,@CreationDate)"
                };

                command.Parameters.AddWithValue("@MemberProfileId", newMembership.MemberProfileID);
                command.Parameters.AddWithValue("@AccountNumber", newMembership.AccountNumber);
                command.Parameters.AddWithValue("@ScreenName", newMembership.ScreenName);
                command.Parameters.AddWithValue("@MemberType", newMembership.MemberType.ToString());
                command.Parameters.AddWithValue("@MemberFocus", newMembership.MemberFocus);
                command.Parameters.AddWithValue("@CreationDate", newMembership.CreationDate.ToShortDateString());

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // The bare throw rethrows with the original stack trace, and the finally block
                // then closes the connection.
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

        public static MemberProfileDto GetABusinessProfile(MemberProfileDto anotherMembership)
        {
            return null;
        }


        public static MemberProfileDto GetABusinessProfile(string acctNumb)
        {
            return null;
        }


        public static MemberProfileDto GetAMemberProfile(MemberProfileDto anotherMembership)
        {
            return null;
        }



    }
}
