/*
 * Declares discount operations: AddDiscount returns without doing anything, and GetADiscount and
 * GetAllDiscounts return null for any account number.
 */
using System.Collections.Generic;
using JaldeBex.DTO;
using MySql.Data.MySqlClient;



namespace JaldeBex.Persistence
{
    public class DiscountRepository
    {

        public static void AddDiscount(DiscountDto myDis)
        {
        }


        public static DiscountDto GetADiscount(string acctNumb)
        {
            return null;
        }


        public static List<DiscountDto> GetAllDiscounts(string accountNumber)
        {
            return null;
        }






    }
}
