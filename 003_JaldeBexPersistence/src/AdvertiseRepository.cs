using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Placeholder repository: every method has an empty body, so nothing is stored and every
    /// lookup returns null.
    /// </summary>
    public class AdvertiseRepository
    {
        public static void AddAdvertise(AdvertiseDto myAd){


        }

        public static AdvertiseDto GetAAdvertisement(string acctNumb)
        {

            return null;
        }

        public static List<AdvertiseDto> GetAllAdvertisements(string accountNumber)
        {

            return null;
        }

        


    }
}
