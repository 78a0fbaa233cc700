/*
 * Declares a promotion repository whose static methods take a PromotionDto or an account number
 * and return a PromotionDto or a list of them. None of them opens a database connection.
 */
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class PromotionRepository
    {

        public static void AddPromotion(PromotionDto myPromo)
        {

        }

        public static PromotionDto GetAPromotion(string acctNumb)
        {
            return null;
        }


        public static List<PromotionDto> GetAllPromotions(string accountNumber)
        {
            return null;
        }


    }
}
