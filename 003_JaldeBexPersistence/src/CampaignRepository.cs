using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;


namespace JaldeBex.Persistence
{
    /// <summary>
    /// Placeholder: the add does nothing and the lookup returns null.
    /// </summary>
    public class CampaignRepository
    {
        public static void AddCampaign(CampaignDto myCamp){


        }

        public static CampaignDto GetACamp(string acctNumb)
        {

            return null;
        }
    }
}
