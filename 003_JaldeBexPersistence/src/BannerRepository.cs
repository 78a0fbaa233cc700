using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Placeholder repository: the add does nothing and both reads return null.
    /// </summary>
    public class BannerRepository
    {
        public static void AddBanner(BannerElectionDto myBan){


        }

        public static BannerElectionDto GetABanner(string acctNumb)
        {

            return null;
        }

        public static List<BannerElectionDto> GetAllBanners(string accountNumber)
        {

            return null;
        }

        


    }
}
